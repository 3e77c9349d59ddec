/*
 * Edits one telephone action, the entry AzioneTelefonica[nAction] of SchedaTelefonica[nCent] in
 * the shared RAM image, through a dialog form. On load it fills the name box, the five option
 * boxes and the cause and effect lists from that entry, then sets the captions. Double-clicking
 * either list opens a sub-dialog on the same entry and rebuilds that list from the entry
 * afterwards. Closing the form by any route writes the name and three option bits back. The
 * Elimina button resets the entry's codes, options and numbers at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using myLib;
using general = myLib.general;
using StringheFunct = myLib.StringheFunct;

namespace Centrale2
{
    /// <summary>
    /// Descrizione di riepilogo per FormNewAction.
    /// </summary>
    public class FormNewAction : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bit positions inside AzioneTelefonica.Opzioni, counted from the least significant bit (7
        /// is the top bit of a byte).
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Read into the hidden ckbOption1 on load and on Elimina, but never written back on close,
        /// so only the Opzioni = 0 reset below changes it here.
        /// </summary>
        private const byte b_ATTIVAZIONE = 7;
        private const byte b_RIPRISTINO = 6;
        /// <summary>
        /// Mapped to ckbOption5; the box numbers do not follow bit order.
        /// </summary>
        private const byte b_INVIA_SU_FOX = 5;
        /// <summary>
        /// Mapped to ckbOption3.
        /// </summary>
        private const byte b_CHIAMA_TUTTI_VOX = 4;
        /// <summary>
        /// Mapped to ckbOption4.
        /// </summary>
        private const byte b_CHIAMA_TUTTI_DIG = 3;
        /// <summary>
        /// Both indexes default to 255 and must be set by the caller before the form loads, since
        /// every handler indexes SchedaTelefonica and AzioneTelefonica with them.
        /// </summary>
        public byte nCent = 255;
        public byte nAction = 255;
        /// <summary>
        /// Every read and write in this form goes through this field, indexed as
        /// SchedaTelefonica[nCent].AzioneTelefonica[nAction].
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private System.Windows.Forms.Button btScrivi;
        private System.Windows.Forms.ListBox listEffetti;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btElimina;
        private System.Windows.Forms.ListBox listCause;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxOpzioni;
        private System.Windows.Forms.CheckBox ckbOption5;
        private System.Windows.Forms.CheckBox ckbOption4;
        private System.Windows.Forms.CheckBox ckbOption3;
        private System.Windows.Forms.CheckBox ckbOption2;
        private System.Windows.Forms.CheckBox ckbOption1;

        /// <summary>
        /// The three references are kept for the sub-dialogs opened from this form, which receive
        /// the same RAM and global data.
        /// </summary>
        public FormNewAction(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Must run first: it creates every control the later lines and handlers touch, and it
            // wires the Load and FormClosed handlers.
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// The list is cleared before the dialog opens and refilled afterwards, so it always holds
        /// exactly one cause line matching the current Trigger value.
        /// </summary>
        private void listCause_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            listCause.Items.Clear();
            // The sub-dialog gets this form's own fields by ref; the Trigger test below reads
            // _SP_RAMGlobale after it closes.
            FormActionCause frmActionCause = new FormActionCause(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);

            frmActionCause.Icon = this.Icon;
            frmActionCause.nCent = nCent;
            frmActionCause.index = nAction;

            // ShowDialog blocks until the dialog closes, so the check that follows sees whatever
            // the dialog left in the entry.
            frmActionCause.ShowDialog();

            // Trigger equal to 1 selects the trigger description; any other value, including an
            // unset one, shows the logic description.
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Trigger == 1)
            {
                CaricaTrigger();
            }
            else
            {
                CaricaLogica();
            }
        }

        /// <summary>
        /// Only appends a line and never clears, so callers start from an empty list: Load runs on
        /// a fresh list and the double-click handler clears it first.
        /// </summary>
        private void CaricaLogica()
        {
            listCause.Items.Add(StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 496));

        }

        private void CaricaTrigger()
        {
            listCause.Items.Add(StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 495));
            
        }

        private void btOk_Click(object sender, System.EventArgs e)
        {
            // Closing raises FormClosed, where the edits are saved; this button does nothing else.
            Close();
        }

        /// <summary>
        /// After the effects dialog closes the list shows one line only if at least one number is
        /// selected in MaskNumeri; a zero mask leaves it empty.
        /// </summary>
        private void listEffetti_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Cleared before the dialog runs, so the list ends up with no line or one line and
            // never gains duplicates across repeated double-clicks.
            listEffetti.Items.Clear();
            FormActionEffetti frmActionEffetti = new FormActionEffetti(ref _SP_RAMGlobale, ref _DatiGlobali);

            frmActionEffetti.Icon = this.Icon;
            frmActionEffetti.nCent = nCent;
            frmActionEffetti.index = nAction;

            frmActionEffetti.ShowDialog();

            // Example: a MaskNumeri of 0 leaves the list empty; any nonzero value, such as 1, adds
            // the single summary line.
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].MaskNumeri != 0)
            {
                listEffetti.Items.Add(StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 497));
            }
        }

        /// <summary>
        /// The hidden option boxes 1 and 2 are still loaded, so their bits stay visible to code
        /// that reads the boxes.
        /// </summary>
        private void FormNewAction_Load(object sender, System.EventArgs e)
        {
            // The name box starts from sw_descrizione, which the close handler writes back
            // unchanged if the user does not edit it.
            txtNome.Text = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].sw_descrizione;
            ckbOption1.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_ATTIVAZIONE);
            ckbOption2.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_RIPRISTINO);
            // Bit 4 goes to box 3 and bit 3 to box 4. Example: with only bits 4 and 3 set, boxes 3
            // and 4 are checked and box 5 is not.
            ckbOption3.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_CHIAMA_TUTTI_VOX);
            ckbOption4.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_CHIAMA_TUTTI_DIG);
            ckbOption5.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_INVIA_SU_FOX);

            // Same rule as after the causes dialog: 1 means trigger, everything else means logic.
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Trigger == 1)
            {
                CaricaTrigger();
            }
            else
            {
                CaricaLogica();
            }

            // Same rule as after the effects dialog: nonzero MaskNumeri gives one line, zero gives
            // none.
            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].MaskNumeri != 0)
            {
                listEffetti.Items.Add(StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 497));
            }

            // Captions are set last, after the data, so the option boxes keep their loaded state
            // whatever text they receive.
            ImpostaLingua();
        }

        /// <summary>
        /// Overwrites every designer caption, the form title included, with entries from
        /// StringheGlobali. The two-argument calls take one number; the three-argument calls take
        /// 15010 plus an index.
        /// </summary>
        private void ImpostaLingua()
        {
            groupBoxOpzioni.Text = StringheFunct.CercaStringa(4367, _DatiGlobali.StringheGlobali);
            ckbOption1.Text = StringheFunct.CercaStringa(4432, _DatiGlobali.StringheGlobali);
            ckbOption2.Text = StringheFunct.CercaStringa(4433, _DatiGlobali.StringheGlobali);
            ckbOption3.Text = StringheFunct.CercaStringa(4434, _DatiGlobali.StringheGlobali);
            ckbOption4.Text = StringheFunct.CercaStringa(4435, _DatiGlobali.StringheGlobali);
            ckbOption5.Text = StringheFunct.CercaStringa(4436, _DatiGlobali.StringheGlobali);
            btOk.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 115);
            btElimina.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 116);
            groupBox2.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 109);
            groupBox3.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 110);
            groupBox1.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 103);
            this.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 117);
        }

        /// <summary>
        /// Runs on every close, including the title-bar close button, so edits are always saved;
        /// there is no cancel path.
        /// </summary>
        private void FormNewAction_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Written even when unchanged, and also after Elimina, so the reset never blanks the
            // name.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].sw_descrizione = txtNome.Text;
            // Only the call-all-voice, call-all-digital and send bits are written back; bits 7 and
            // 6 and every other bit of Opzioni keep the value they had before the form opened.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni =
                general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_CHIAMA_TUTTI_VOX, ckbOption3.Checked);
            // Box 4 feeds bit 3 here, matching the load mapping.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni =
                general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_CHIAMA_TUTTI_DIG, ckbOption4.Checked);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni =
                general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_INVIA_SU_FOX, ckbOption5.Checked);
        }

        /// <summary>
        /// Resets the action to its empty state: no options, 255 in the class code and in all four
        /// event-code characters, and no numbers to call.
        /// </summary>
        private void btElimina_Click(object sender, System.EventArgs e)
        {
            // Zero clears all eight bits, including 7 and 6, which the close handler never writes.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni = 0;
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].CIDClassCode = 255;
            // Convert.ToChar(255) gives the character U+00FF, so each of the four slots holds the
            // value 255.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].CodiceEvento[0] = Convert.ToChar(255);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].CodiceEvento[1] = Convert.ToChar(255);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].CodiceEvento[2] = Convert.ToChar(255);
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].CodiceEvento[3] = Convert.ToChar(255);
            // Zero here matches the emptied effects list below; reopening the form would then add
            // no effects line.
            _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].MaskNumeri = 0;
            // Reloading the boxes from the cleared byte unchecks them all, so the save on close
            // writes those zero bits back instead of the values shown before.
            ckbOption1.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_ATTIVAZIONE);
            // Each box reads false because every bit of the cleared byte is 0.
            ckbOption2.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_RIPRISTINO);
            ckbOption3.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_CHIAMA_TUTTI_VOX);
            ckbOption4.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_CHIAMA_TUTTI_DIG);
            ckbOption5.Checked = general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[nAction].Opzioni, b_INVIA_SU_FOX);
            // The description text and the cause list are not cleared; the name typed in txtNome
            // is still saved on close.
            listEffetti.Items.Clear();
        }

        #region Dispose
        /// <summary>
        /// Pulisce le risorse in uso.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // True when called through Dispose(), so the designer's component container is
            // released; a false call only reaches the base class.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs in both cases so the Form base class releases its own resources.
            base.Dispose( disposing );
        }
        #endregion Dispose

        #region Codice generato da Progettazione Windows Form
        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNewAction));
            this.listEffetti = new System.Windows.Forms.ListBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btOk = new System.Windows.Forms.Button();
            this.btElimina = new System.Windows.Forms.Button();
            this.listCause = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxOpzioni = new System.Windows.Forms.GroupBox();
            this.ckbOption1 = new System.Windows.Forms.CheckBox();
            this.ckbOption5 = new System.Windows.Forms.CheckBox();
            this.ckbOption4 = new System.Windows.Forms.CheckBox();
            this.ckbOption3 = new System.Windows.Forms.CheckBox();
            this.ckbOption2 = new System.Windows.Forms.CheckBox();
            this.btScrivi = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBoxOpzioni.SuspendLayout();
            this.SuspendLayout();
            // 
            // listEffetti
            // 
            this.listEffetti.FormattingEnabled = true;
            this.listEffetti.Location = new System.Drawing.Point(6, 18);
            this.listEffetti.Name = "listEffetti";
            this.listEffetti.ScrollAlwaysVisible = true;
            this.listEffetti.Size = new System.Drawing.Size(321, 342);
            this.listEffetti.TabIndex = 6;
            this.listEffetti.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listEffetti_MouseDoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "dzone-logoRit.png");
            this.imageList1.Images.SetKeyName(1, "sens_ott.png");
            this.imageList1.Images.SetKeyName(2, "Card.png");
            this.imageList1.Images.SetKeyName(3, "function-autopilot.png");
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(619, 481);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 23;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btElimina
            // 
            this.btElimina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btElimina.Location = new System.Drawing.Point(538, 481);
            this.btElimina.Name = "btElimina";
            this.btElimina.Size = new System.Drawing.Size(75, 33);
            this.btElimina.TabIndex = 27;
            this.btElimina.Text = "Elimina";
            this.btElimina.UseVisualStyleBackColor = true;
            this.btElimina.Click += new System.EventHandler(this.btElimina_Click);
            // 
            // listCause
            // 
            this.listCause.FormattingEnabled = true;
            this.listCause.Location = new System.Drawing.Point(6, 16);
            this.listCause.Name = "listCause";
            this.listCause.ScrollAlwaysVisible = true;
            this.listCause.Size = new System.Drawing.Size(321, 342);
            this.listCause.TabIndex = 21;
            this.listCause.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listCause_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listCause);
            this.groupBox2.Location = new System.Drawing.Point(0, 111);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 364);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cause";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listEffetti);
            this.groupBox3.Location = new System.Drawing.Point(354, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(345, 364);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Effetti";
            // 
            // txtNome
            // 
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new System.Drawing.Point(6, 19);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(205, 22);
            this.txtNome.TabIndex = 10;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Location = new System.Drawing.Point(0, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(699, 49);
            this.groupBox1.TabIndex = 20;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Azione";
            // 
            // groupBoxOpzioni
            // 
            this.groupBoxOpzioni.BackColor = System.Drawing.Color.White;
            this.groupBoxOpzioni.Controls.Add(this.ckbOption1);
            this.groupBoxOpzioni.Controls.Add(this.ckbOption5);
            this.groupBoxOpzioni.Controls.Add(this.ckbOption4);
            this.groupBoxOpzioni.Controls.Add(this.ckbOption3);
            this.groupBoxOpzioni.Controls.Add(this.ckbOption2);
            this.groupBoxOpzioni.Location = new System.Drawing.Point(0, 57);
            this.groupBoxOpzioni.Name = "groupBoxOpzioni";
            this.groupBoxOpzioni.Size = new System.Drawing.Size(699, 48);
            this.groupBoxOpzioni.TabIndex = 31;
            this.groupBoxOpzioni.TabStop = false;
            this.groupBoxOpzioni.Text = "Azione";
            // 
            // ckbOption1
            // 
            this.ckbOption1.AutoSize = true;
            this.ckbOption1.Location = new System.Drawing.Point(613, 19);
            this.ckbOption1.Name = "ckbOption1";
            this.ckbOption1.Size = new System.Drawing.Size(80, 17);
            this.ckbOption1.TabIndex = 0;
            this.ckbOption1.Text = "checkBox1";
            this.ckbOption1.UseVisualStyleBackColor = true;
            this.ckbOption1.Visible = false;
            // 
            // ckbOption5
            // 
            this.ckbOption5.AutoSize = true;
            this.ckbOption5.Location = new System.Drawing.Point(433, 19);
            this.ckbOption5.Name = "ckbOption5";
            this.ckbOption5.Size = new System.Drawing.Size(80, 17);
            this.ckbOption5.TabIndex = 4;
            this.ckbOption5.Text = "checkBox5";
            this.ckbOption5.UseVisualStyleBackColor = true;
            // 
            // ckbOption4
            // 
            this.ckbOption4.AutoSize = true;
            this.ckbOption4.Location = new System.Drawing.Point(247, 19);
            this.ckbOption4.Name = "ckbOption4";
            this.ckbOption4.Size = new System.Drawing.Size(80, 17);
            this.ckbOption4.TabIndex = 3;
            this.ckbOption4.Text = "checkBox4";
            this.ckbOption4.UseVisualStyleBackColor = true;
            // 
            // ckbOption3
            // 
            this.ckbOption3.AutoSize = true;
            this.ckbOption3.Location = new System.Drawing.Point(12, 19);
            this.ckbOption3.Name = "ckbOption3";
            this.ckbOption3.Size = new System.Drawing.Size(80, 17);
            this.ckbOption3.TabIndex = 2;
            this.ckbOption3.Text = "checkBox3";
            this.ckbOption3.UseVisualStyleBackColor = true;
            // 
            // ckbOption2
            // 
            this.ckbOption2.AutoSize = true;
            this.ckbOption2.Location = new System.Drawing.Point(562, 19);
            this.ckbOption2.Name = "ckbOption2";
            this.ckbOption2.Size = new System.Drawing.Size(80, 17);
            this.ckbOption2.TabIndex = 1;
            this.ckbOption2.Text = "checkBox2";
            this.ckbOption2.UseVisualStyleBackColor = true;
            this.ckbOption2.Visible = false;
            // 
            // btScrivi
            // 
            this.btScrivi.Enabled = false;
            this.btScrivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btScrivi.Image = global::Centrale2.Properties.Resources.NewWrite24;
            this.btScrivi.Location = new System.Drawing.Point(457, 481);
            this.btScrivi.Name = "btScrivi";
            this.btScrivi.Size = new System.Drawing.Size(75, 33);
            this.btScrivi.TabIndex = 30;
            this.btScrivi.Text = "Scrivi";
            this.btScrivi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btScrivi.UseVisualStyleBackColor = true;
            this.btScrivi.Visible = false;
            // 
            // FormNewAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(704, 523);
            this.Controls.Add(this.groupBoxOpzioni);
            this.Controls.Add(this.btScrivi);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btElimina);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormNewAction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormNewAction";
            this.Load += new System.EventHandler(this.FormNewAction_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormNewAction_FormClosed);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxOpzioni.ResumeLayout(false);
            this.groupBoxOpzioni.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Codice generato da Progettazione Windows Form
    }
}
