/*
 * A Windows Forms dialog for viewing and editing one customer record. On load it localizes its
 * captions from the global string table and copies the record into the controls. It then replaces
 * the code field with the value from SearchCodiceLibero for the INIMDATA.FDB data file. OK builds
 * a new record for the same panel type, model and firmware, copies the edited fields into it and
 * passes it to VerificaDatiCliente. Unless that returns below -1, the new record replaces
 * DatiCliente and the dialog closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using Personal;


namespace IxraVex
{
    public class FormCliente : Form
    {
        /// <summary>
        /// Record shown on load; replaced by the validated copy when OK succeeds, and read back by
        /// callers through DatiCliente.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Supplies the string table, the panel type list, the data path and InizializzaCliente
        /// used throughout the form.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Passed to CodificaVersioneFW when the firmware text is built.
        /// </summary>
        personalSettings MyPers;

        private System.Windows.Forms.Label lbNome;
        private System.Windows.Forms.Label lbIndirizzo;
        private System.Windows.Forms.Label lbTelefono;
        private System.Windows.Forms.Label lbCitta;
        private System.Windows.Forms.Label lbNote;
        private System.Windows.Forms.Label lbTipoCentrale;
        private System.Windows.Forms.Label lbCreazione;
        private System.Windows.Forms.Label lbUltmodifica;

        private System.Windows.Forms.TextBox edNome;
        private System.Windows.Forms.TextBox edCitta;
        private System.Windows.Forms.TextBox edTelefono1;
        private System.Windows.Forms.TextBox edTelefono2;
        private System.Windows.Forms.TextBox edIndirizzo;
        private System.Windows.Forms.TextBox edDataCreazione;
        private System.Windows.Forms.TextBox edNote;
        private System.Windows.Forms.TextBox edDataUltModifica;
        private System.Windows.Forms.TextBox edTipoCentrale;
        private System.Windows.Forms.TextBox edFirmware;
        private Infragistics.Win.Misc.UltraButton ubOk;
        private Infragistics.Win.Misc.UltraButton ubCancel;
        private System.Windows.Forms.TextBox edCodice;
        private System.Windows.Forms.Label lbCodice;
        private Infragistics.Win.Misc.UltraButton ubFind;
        private System.Windows.Forms.Label lbNtel;
        private System.Windows.Forms.TextBox edModello;
        private CheckBox chkViaRadio;
        private CheckBox chkAssistenzaPrg;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first so the controls exist; filling them is left to the Load
        /// handler, which needs _DatiGlobali, the record and MyPers set here.
        /// </summary>
        public FormCliente(ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            DatiCliente = Cliente;
            MyPers = new personalSettings();
        }

        public globaldef.globaldatatype.DatiAnagrafici DatiCliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }

        /// <summary>
        /// Each caption is looked up by numeric id in StringheGlobali; the two check boxes share
        /// one id and differ only in the third argument.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(30, _DatiGlobali.StringheGlobali, 0, true);
            lbNome.Text = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali, 0, true);
            lbIndirizzo.Text = myLib.StringheFunct.CercaStringa(27, _DatiGlobali.StringheGlobali, 0, true);
            lbCitta.Text = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0, true);
            lbCodice.Text = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0, true);
            lbNote.Text = myLib.StringheFunct.CercaStringa(29, _DatiGlobali.StringheGlobali, 0, true);
            lbUltmodifica.Text = myLib.StringheFunct.CercaStringa(45, _DatiGlobali.StringheGlobali, 0, true);
            lbCreazione.Text = myLib.StringheFunct.CercaStringa(44, _DatiGlobali.StringheGlobali, 0, true);
            lbTelefono.Text = myLib.StringheFunct.CercaStringa(28, _DatiGlobali.StringheGlobali, 0, true);
            lbNtel.Text = myLib.StringheFunct.CercaStringa(79, _DatiGlobali.StringheGlobali, 0, true);
            // The second phone label appears only for panel type 0, the same type for which
            // DatiToForm fills the model box.
            lbNtel.Visible = (_Cliente.TipoCentrale == 0);
            lbTipoCentrale.Text = myLib.StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali, 0, true);
            ubOk.Text = myLib.StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            ubCancel.Text = myLib.StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);
            ubFind.Text = myLib.StringheFunct.CercaStringa(67, _DatiGlobali.StringheGlobali, 0, true);
            chkViaRadio.Text = myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 100, true);
            chkAssistenzaPrg.Text = myLib.StringheFunct.CercaStringa(25001, _DatiGlobali.StringheGlobali, 101, true);
        }

        private void DatiToForm()
        {
            String[] S = null;
            String Codice = "";
            edNome.Text = _Cliente.Nome;
            edIndirizzo.Text = _Cliente.Indirizzo;
            edCitta.Text = _Cliente.Citta;
            edCodice.Text = _Cliente.Codice;
            edTelefono1.Text = _Cliente.Tel1;
            edTelefono2.Text = _Cliente.Tel2;
            // TipoCentrale is used directly as an index into TipiCentrale, so a value outside that
            // list throws here.
            edTipoCentrale.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].nome;
            // Short firmware strings are padded in place to four characters: "3" becomes "3." and
            // then "3.00". The result has length 4, so the next check does not apply to it.
            if (_Cliente.Firmware.Length == 1)
            {
                _Cliente.Firmware += ".";
                _Cliente.Firmware = _Cliente.Firmware.PadRight(4, '0');
            }
            // A three-character value such as "3.1" becomes "3.10". Because _Cliente itself is
            // changed, ubOk_Click passes the padded form to InizializzaCliente.
            if (_Cliente.Firmware.Length == 3)
            {
                _Cliente.Firmware = _Cliente.Firmware.PadRight(4, '0');
            }
            edFirmware.Text = myLib.general.CodificaVersioneFW(MyPers,_Cliente.Firmware, _Cliente.TipoCentrale);

            edDataCreazione.Text = _Cliente.Datacreazione.ToShortDateString();
            edDataUltModifica.Text = _Cliente.Datamodifica.ToShortDateString();
            edNote.Text = _Cliente.Note;
            if (_Cliente.TipoCentrale == 0) edModello.Text = _DatiGlobali.TipiCentrale[_Cliente.TipoCentrale].modello[_Cliente.Modello];
            else edModello.Text = "";

            // Both boxes are cleared first, so a blank AltreInfo or one without exactly two parts
            // leaves them unchecked.
            chkViaRadio.Checked = false;
            chkAssistenzaPrg.Checked = false;
            if (_Cliente.AltreInfo.Trim() != "")
            {
               // Expects the "x-y" form written by FormToDati; for example "1-0" checks only
               // chkViaRadio.
               S = _Cliente.AltreInfo.Split('-');
                if (S.Length == 2)
                {
                    chkViaRadio.Checked = S[0].Trim() == "1";
                    chkAssistenzaPrg.Checked = S[1].Trim() == "1";
                }
            }
        }

        /// <summary>
        /// Overwrites only the fields the dialog edits. Nazione is always set to "", and all other
        /// fields keep what the caller initialized.
        /// </summary>
        private void FormToDati(ref globaldef.globaldatatype.DatiAnagrafici AppCliente)
        {
            AppCliente.Nome = edNome.Text;
            AppCliente.Indirizzo = edIndirizzo.Text;
            AppCliente.Citta = edCitta.Text;
            AppCliente.Codice = edCodice.Text;
            AppCliente.Tel1 = edTelefono1.Text;
            AppCliente.Tel2 = edTelefono2.Text;
            AppCliente.Nazione = "";
            AppCliente.Note = edNote.Text;
            // Connection settings are carried over from the original record only when it has a
            // non-empty IP address. Otherwise AppCliente keeps whatever InizializzaCliente gave
            // it.
            if (_Cliente.IPAddress != "" && _Cliente.IPAddress != null)
            {
                AppCliente.IPAddress = _Cliente.IPAddress;
                AppCliente.TipoComm = _Cliente.TipoComm;
                AppCliente.PasswordTCP = _Cliente.PasswordTCP;
                AppCliente.SecureSI = _Cliente.SecureSI;
                AppCliente.UserNameTCP = _Cliente.UserNameTCP;
            }
            // Rebuilds AltreInfo in the format DatiToForm parses: radio checked and assistance
            // unchecked gives "1-0".
            if (chkViaRadio.Checked) AppCliente.AltreInfo = "1";
            else AppCliente.AltreInfo = "0";
            if (chkAssistenzaPrg.Checked) AppCliente.AltreInfo += "-1";
            else AppCliente.AltreInfo += "-0";
        }

        /// <summary>
        /// Order matters: captions first, then the record, then the code lookup. The lookup
        /// therefore overrides the code DatiToForm just displayed.
        /// </summary>
        private void FormCliente_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            DatiToForm();
            edCodice.Text = myLib.general.SearchCodiceLibero(edCodice.Text, _DatiGlobali.path_data+"\\INIMDATA.FDB");
        }

        private void lbCodice_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A missing name or code sets the button's DialogResult to None, so the dialog stays open.
        /// </summary>
        private void ubOk_Click(object sender, EventArgs e)
        {            
            if (edNome.Text == "" || edCodice.Text == "")
            {
                //TRATTATO SU BUTTON
                ubOk.DialogResult = DialogResult.None;
            }
            else
            {
                // A fresh record is initialized for the same panel type, model and firmware. The
                // two index fields are then copied so the caller can put the result back in the
                // same place.
                globaldef.globaldatatype.DatiAnagrafici AppCliente = new globaldef.globaldatatype.DatiAnagrafici();
                _DatiGlobali.InizializzaCliente(ref AppCliente, _Cliente.TipoCentrale, _Cliente.Modello, _Cliente.Firmware);
                AppCliente.IndiceInTabControl = _Cliente.IndiceInTabControl;
                AppCliente.IndiceInStruttura = _Cliente.IndiceInStruttura;
                AppCliente.TipoCentrale = _Cliente.TipoCentrale;
                AppCliente.Modello = _Cliente.Modello;
                FormToDati(ref AppCliente);
                int retcode = myLib.general.VerificaDatiCliente(ref AppCliente, _DatiGlobali.StringheGlobali, _DatiGlobali.path_data+"INIMDATA.FDB", _Cliente);

                // Any return of -1 or above is accepted. That value becomes Seriale, so -1 is
                // stored as-is.
                if (retcode < -1)
                {
                    //FATTO TUTTO DENTRO LA FUNZIONE PROCEDO
                }
                else
                {
                    _Cliente = AppCliente;
                    _Cliente.Seriale = retcode;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

                
                
            }
        }

        

        /// <summary>
        /// Asks again for a code, starting from whatever is currently typed in the box.
        /// </summary>
        private void ubFind_Click(object sender, EventArgs e)
        {
            edCodice.Text = myLib.general.SearchCodiceLibero(edCodice.Text, _DatiGlobali.path_data+"\\INIMDATA.FDB");
        }

        private void FormCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Works for keys typed in any control because InitializeComponent sets KeyPreview to
            // true.
            if (e.KeyChar == (char)Keys.Escape) this.Close();
        }

        #region Codice generato da Progettazione Windows Form

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// MaxLength bounds the inputs; for example, the code box accepts at most 6 characters.
        /// ubOk has no preset DialogResult, so its result comes from ubOk_Click, while ubCancel
        /// closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCliente));
            this.lbNome = new System.Windows.Forms.Label();
            this.lbIndirizzo = new System.Windows.Forms.Label();
            this.lbTelefono = new System.Windows.Forms.Label();
            this.lbCitta = new System.Windows.Forms.Label();
            this.lbNote = new System.Windows.Forms.Label();
            this.lbTipoCentrale = new System.Windows.Forms.Label();
            this.lbCreazione = new System.Windows.Forms.Label();
            this.lbUltmodifica = new System.Windows.Forms.Label();
            this.edNome = new System.Windows.Forms.TextBox();
            this.edCitta = new System.Windows.Forms.TextBox();
            this.edTelefono1 = new System.Windows.Forms.TextBox();
            this.edTelefono2 = new System.Windows.Forms.TextBox();
            this.edIndirizzo = new System.Windows.Forms.TextBox();
            this.edDataCreazione = new System.Windows.Forms.TextBox();
            this.edNote = new System.Windows.Forms.TextBox();
            this.edDataUltModifica = new System.Windows.Forms.TextBox();
            this.edTipoCentrale = new System.Windows.Forms.TextBox();
            this.edFirmware = new System.Windows.Forms.TextBox();
            this.ubOk = new Infragistics.Win.Misc.UltraButton();
            this.ubCancel = new Infragistics.Win.Misc.UltraButton();
            this.edCodice = new System.Windows.Forms.TextBox();
            this.lbCodice = new System.Windows.Forms.Label();
            this.ubFind = new Infragistics.Win.Misc.UltraButton();
            this.lbNtel = new System.Windows.Forms.Label();
            this.edModello = new System.Windows.Forms.TextBox();
            this.chkViaRadio = new System.Windows.Forms.CheckBox();
            this.chkAssistenzaPrg = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbNome
            // 
            this.lbNome.Location = new System.Drawing.Point(3, 7);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(138, 13);
            this.lbNome.TabIndex = 7;
            this.lbNome.Text = "_Nominativo";
            // 
            // lbIndirizzo
            // 
            this.lbIndirizzo.Location = new System.Drawing.Point(3, 34);
            this.lbIndirizzo.Name = "lbIndirizzo";
            this.lbIndirizzo.Size = new System.Drawing.Size(138, 13);
            this.lbIndirizzo.TabIndex = 8;
            this.lbIndirizzo.Text = "_Via/Piazza";
            // 
            // lbTelefono
            // 
            this.lbTelefono.Location = new System.Drawing.Point(3, 140);
            this.lbTelefono.Name = "lbTelefono";
            this.lbTelefono.Size = new System.Drawing.Size(138, 13);
            this.lbTelefono.TabIndex = 10;
            this.lbTelefono.Text = "_Numero telefonico";
            // 
            // lbCitta
            // 
            this.lbCitta.Location = new System.Drawing.Point(3, 61);
            this.lbCitta.Name = "lbCitta";
            this.lbCitta.Size = new System.Drawing.Size(138, 13);
            this.lbCitta.TabIndex = 11;
            this.lbCitta.Text = "_Città";
            // 
            // lbNote
            // 
            this.lbNote.Location = new System.Drawing.Point(3, 188);
            this.lbNote.Name = "lbNote";
            this.lbNote.Size = new System.Drawing.Size(138, 13);
            this.lbNote.TabIndex = 12;
            this.lbNote.Text = "_Note";
            // 
            // lbTipoCentrale
            // 
            this.lbTipoCentrale.Location = new System.Drawing.Point(3, 332);
            this.lbTipoCentrale.Name = "lbTipoCentrale";
            this.lbTipoCentrale.Size = new System.Drawing.Size(138, 13);
            this.lbTipoCentrale.TabIndex = 13;
            this.lbTipoCentrale.Text = "_Tipo centrale";
            // 
            // lbCreazione
            // 
            this.lbCreazione.Location = new System.Drawing.Point(3, 281);
            this.lbCreazione.Name = "lbCreazione";
            this.lbCreazione.Size = new System.Drawing.Size(138, 13);
            this.lbCreazione.TabIndex = 15;
            this.lbCreazione.Text = "_Data creazione scheda";
            // 
            // lbUltmodifica
            // 
            this.lbUltmodifica.Location = new System.Drawing.Point(3, 306);
            this.lbUltmodifica.Name = "lbUltmodifica";
            this.lbUltmodifica.Size = new System.Drawing.Size(138, 13);
            this.lbUltmodifica.TabIndex = 16;
            this.lbUltmodifica.Text = "_Data ultima modifica";
            // 
            // edNome
            // 
            this.edNome.AcceptsReturn = true;
            this.edNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edNome.Location = new System.Drawing.Point(139, 5);
            this.edNome.MaxLength = 40;
            this.edNome.Name = "edNome";
            this.edNome.Size = new System.Drawing.Size(263, 20);
            this.edNome.TabIndex = 0;
            // 
            // edCitta
            // 
            this.edCitta.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edCitta.Location = new System.Drawing.Point(139, 58);
            this.edCitta.MaxLength = 40;
            this.edCitta.Name = "edCitta";
            this.edCitta.Size = new System.Drawing.Size(263, 20);
            this.edCitta.TabIndex = 2;
            // 
            // edTelefono1
            // 
            this.edTelefono1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edTelefono1.Location = new System.Drawing.Point(139, 137);
            this.edTelefono1.MaxLength = 20;
            this.edTelefono1.Name = "edTelefono1";
            this.edTelefono1.Size = new System.Drawing.Size(263, 20);
            this.edTelefono1.TabIndex = 5;
            // 
            // edTelefono2
            // 
            this.edTelefono2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edTelefono2.Location = new System.Drawing.Point(139, 164);
            this.edTelefono2.MaxLength = 20;
            this.edTelefono2.Name = "edTelefono2";
            this.edTelefono2.Size = new System.Drawing.Size(263, 20);
            this.edTelefono2.TabIndex = 6;
            // 
            // edIndirizzo
            // 
            this.edIndirizzo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edIndirizzo.Location = new System.Drawing.Point(139, 32);
            this.edIndirizzo.MaxLength = 40;
            this.edIndirizzo.Name = "edIndirizzo";
            this.edIndirizzo.Size = new System.Drawing.Size(263, 20);
            this.edIndirizzo.TabIndex = 1;
            // 
            // edDataCreazione
            // 
            this.edDataCreazione.BackColor = System.Drawing.SystemColors.Window;
            this.edDataCreazione.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edDataCreazione.Enabled = false;
            this.edDataCreazione.Location = new System.Drawing.Point(139, 278);
            this.edDataCreazione.Name = "edDataCreazione";
            this.edDataCreazione.ReadOnly = true;
            this.edDataCreazione.Size = new System.Drawing.Size(121, 20);
            this.edDataCreazione.TabIndex = 10;
            this.edDataCreazione.TabStop = false;
            // 
            // edNote
            // 
            this.edNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edNote.Location = new System.Drawing.Point(139, 190);
            this.edNote.MaxLength = 80;
            this.edNote.Multiline = true;
            this.edNote.Name = "edNote";
            this.edNote.Size = new System.Drawing.Size(263, 62);
            this.edNote.TabIndex = 7;
            // 
            // edDataUltModifica
            // 
            this.edDataUltModifica.BackColor = System.Drawing.SystemColors.Window;
            this.edDataUltModifica.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edDataUltModifica.Enabled = false;
            this.edDataUltModifica.Location = new System.Drawing.Point(139, 304);
            this.edDataUltModifica.Name = "edDataUltModifica";
            this.edDataUltModifica.ReadOnly = true;
            this.edDataUltModifica.Size = new System.Drawing.Size(121, 20);
            this.edDataUltModifica.TabIndex = 11;
            this.edDataUltModifica.TabStop = false;
            // 
            // edTipoCentrale
            // 
            this.edTipoCentrale.BackColor = System.Drawing.SystemColors.Window;
            this.edTipoCentrale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edTipoCentrale.Enabled = false;
            this.edTipoCentrale.Location = new System.Drawing.Point(139, 330);
            this.edTipoCentrale.Name = "edTipoCentrale";
            this.edTipoCentrale.ReadOnly = true;
            this.edTipoCentrale.Size = new System.Drawing.Size(121, 20);
            this.edTipoCentrale.TabIndex = 12;
            this.edTipoCentrale.TabStop = false;
            // 
            // edFirmware
            // 
            this.edFirmware.BackColor = System.Drawing.SystemColors.Window;
            this.edFirmware.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edFirmware.Enabled = false;
            this.edFirmware.Location = new System.Drawing.Point(338, 330);
            this.edFirmware.Name = "edFirmware";
            this.edFirmware.ReadOnly = true;
            this.edFirmware.Size = new System.Drawing.Size(64, 20);
            this.edFirmware.TabIndex = 14;
            this.edFirmware.TabStop = false;
            // 
            // ubOk
            // 
            this.ubOk.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010QATButton;
            this.ubOk.FlatMode = true;
            this.ubOk.Location = new System.Drawing.Point(210, 362);
            this.ubOk.Name = "ubOk";
            this.ubOk.Size = new System.Drawing.Size(94, 28);
            this.ubOk.TabIndex = 13;
            this.ubOk.Text = "_OK";
            this.ubOk.Click += new System.EventHandler(this.ubOk_Click);
            // 
            // ubCancel
            // 
            this.ubCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010QATButton;
            this.ubCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubCancel.FlatMode = true;
            this.ubCancel.Location = new System.Drawing.Point(308, 362);
            this.ubCancel.Name = "ubCancel";
            this.ubCancel.Size = new System.Drawing.Size(94, 28);
            this.ubCancel.TabIndex = 14;
            this.ubCancel.Text = "_Annulla";
            // 
            // edCodice
            // 
            this.edCodice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edCodice.Location = new System.Drawing.Point(139, 95);
            this.edCodice.MaxLength = 6;
            this.edCodice.Name = "edCodice";
            this.edCodice.Size = new System.Drawing.Size(165, 20);
            this.edCodice.TabIndex = 3;
            // 
            // lbCodice
            // 
            this.lbCodice.Location = new System.Drawing.Point(3, 97);
            this.lbCodice.Name = "lbCodice";
            this.lbCodice.Size = new System.Drawing.Size(138, 13);
            this.lbCodice.TabIndex = 35;
            this.lbCodice.Text = "_Codice Installazione";
            this.lbCodice.Click += new System.EventHandler(this.lbCodice_Click);
            // 
            // ubFind
            // 
            appearance1.Image = ((object)(resources.GetObject("appearance1.Image")));
            this.ubFind.Appearance = appearance1;
            this.ubFind.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010QATButton;
            this.ubFind.FlatMode = true;
            this.ubFind.Location = new System.Drawing.Point(308, 91);
            this.ubFind.Name = "ubFind";
            this.ubFind.Size = new System.Drawing.Size(94, 28);
            this.ubFind.TabIndex = 4;
            this.ubFind.Text = "ultraButton1";
            this.ubFind.Click += new System.EventHandler(this.ubFind_Click);
            // 
            // lbNtel
            // 
            this.lbNtel.Location = new System.Drawing.Point(3, 165);
            this.lbNtel.Name = "lbNtel";
            this.lbNtel.Size = new System.Drawing.Size(138, 13);
            this.lbNtel.TabIndex = 37;
            // 
            // edModello
            // 
            this.edModello.BackColor = System.Drawing.SystemColors.Window;
            this.edModello.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edModello.Enabled = false;
            this.edModello.Location = new System.Drawing.Point(266, 330);
            this.edModello.Name = "edModello";
            this.edModello.ReadOnly = true;
            this.edModello.Size = new System.Drawing.Size(64, 20);
            this.edModello.TabIndex = 13;
            this.edModello.TabStop = false;
            // 
            // chkViaRadio
            // 
            this.chkViaRadio.Location = new System.Drawing.Point(139, 257);
            this.chkViaRadio.Name = "chkViaRadio";
            this.chkViaRadio.Size = new System.Drawing.Size(94, 17);
            this.chkViaRadio.TabIndex = 8;
            this.chkViaRadio.Text = "_Via-Radio";
            this.chkViaRadio.UseVisualStyleBackColor = true;
            // 
            // chkAssistenzaPrg
            // 
            this.chkAssistenzaPrg.Location = new System.Drawing.Point(239, 257);
            this.chkAssistenzaPrg.Name = "chkAssistenzaPrg";
            this.chkAssistenzaPrg.Size = new System.Drawing.Size(163, 17);
            this.chkAssistenzaPrg.TabIndex = 9;
            this.chkAssistenzaPrg.Text = "_Assistenza Programmata";
            this.chkAssistenzaPrg.UseVisualStyleBackColor = true;
            // 
            // FormCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 396);
            this.Controls.Add(this.chkAssistenzaPrg);
            this.Controls.Add(this.chkViaRadio);
            this.Controls.Add(this.edCodice);
            this.Controls.Add(this.edTelefono2);
            this.Controls.Add(this.edModello);
            this.Controls.Add(this.lbNtel);
            this.Controls.Add(this.ubFind);
            this.Controls.Add(this.lbCodice);
            this.Controls.Add(this.ubCancel);
            this.Controls.Add(this.ubOk);
            this.Controls.Add(this.edFirmware);
            this.Controls.Add(this.edTipoCentrale);
            this.Controls.Add(this.edDataUltModifica);
            this.Controls.Add(this.edNote);
            this.Controls.Add(this.edDataCreazione);
            this.Controls.Add(this.edTelefono1);
            this.Controls.Add(this.edCitta);
            this.Controls.Add(this.edIndirizzo);
            this.Controls.Add(this.edNome);
            this.Controls.Add(this.lbUltmodifica);
            this.Controls.Add(this.lbCreazione);
            this.Controls.Add(this.lbTipoCentrale);
            this.Controls.Add(this.lbNote);
            this.Controls.Add(this.lbTelefono);
            this.Controls.Add(this.lbCitta);
            this.Controls.Add(this.lbIndirizzo);
            this.Controls.Add(this.lbNome);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Dati anagrafici cliente";
            this.Load += new System.EventHandler(this.FormCliente_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormCliente_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }

}
