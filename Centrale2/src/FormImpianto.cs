/*
 * Shows and edits the installation record. Name, address, city, phones, notes and picture live in
 * the shared RAM structure's DatiCliente. The code, both dates and the communication settings come
 * from the client record given to the constructor. Load localizes the labels, fills the fields
 * through StructToForm, hides the maintenance grid and shows the build time; closing the form
 * always writes the six text fields back through FormToStruct. One hidden MonthCalendar serves
 * both date boxes and the grid's date column, and its Tag names which of them receives the picked
 * date. A chosen picture is stored as raw bytes by the dialog's FileOk handler and decoded again
 * on the next StructToForm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Centrale2
{
    public class FormImpianto : System.Windows.Forms.Form
    {
        /// <summary>
        /// When called through Dispose(), this also releases the designer container along with the
        /// base form's controls; the finalizer path, with disposing false, leaves that container
        /// alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout. The code box and both date boxes start disabled, and a disabled control
        /// receives no clicks, so the calendar can open from a date box only after StructToForm
        /// enables them. Clicking a cell's text raises both CellClick and CellContentClick, so the
        /// grid handler can run twice per click with the same result.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImpianto));
            this.txtTelefono2 = new System.Windows.Forms.TextBox();
            this.lblTelefono2 = new System.Windows.Forms.Label();
            this.CalendarImpianto = new System.Windows.Forms.MonthCalendar();
            this.label2 = new System.Windows.Forms.Label();
            this.dgManutenzioni = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLastUpdate = new System.Windows.Forms.TextBox();
            this.txtDataCreazione = new System.Windows.Forms.TextBox();
            this.lblLastUpdate = new System.Windows.Forms.Label();
            this.lblDataCreazione = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblCodeImpianto = new System.Windows.Forms.Label();
            this.lblCitta = new System.Windows.Forms.Label();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtCodeImpianto = new System.Windows.Forms.TextBox();
            this.txtCitta = new System.Windows.Forms.TextBox();
            this.txtIndirizzo = new System.Windows.Forms.TextBox();
            this.txtNomeImpianto = new System.Windows.Forms.TextBox();
            this.lblNomeImpianto = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.pBoxImpianto = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnkClearImg = new System.Windows.Forms.LinkLabel();
            this.btDelManu = new System.Windows.Forms.Button();
            this.btAddManu = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgManutenzioni)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxImpianto)).BeginInit();
            this.SuspendLayout();
            // 
            // txtTelefono2
            // 
            this.txtTelefono2.Location = new System.Drawing.Point(146, 141);
            this.txtTelefono2.Name = "txtTelefono2";
            this.txtTelefono2.Size = new System.Drawing.Size(182, 20);
            this.txtTelefono2.TabIndex = 50;
            // 
            // lblTelefono2
            // 
            this.lblTelefono2.AutoSize = true;
            this.lblTelefono2.Location = new System.Drawing.Point(13, 148);
            this.lblTelefono2.Name = "lblTelefono2";
            this.lblTelefono2.Size = new System.Drawing.Size(58, 13);
            this.lblTelefono2.TabIndex = 49;
            this.lblTelefono2.Text = "Telefono2:";
            // 
            // CalendarImpianto
            // 
            this.CalendarImpianto.Location = new System.Drawing.Point(185, 202);
            this.CalendarImpianto.MaxSelectionCount = 1;
            this.CalendarImpianto.Name = "CalendarImpianto";
            this.CalendarImpianto.TabIndex = 48;
            this.CalendarImpianto.Visible = false;
            this.CalendarImpianto.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.CalendarImpianto_DateSelected);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 315);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 45;
            this.label2.Text = "Manutenzioni:";
            // 
            // dgManutenzioni
            // 
            this.dgManutenzioni.AllowDrop = true;
            this.dgManutenzioni.AllowUserToAddRows = false;
            this.dgManutenzioni.AllowUserToResizeRows = false;
            this.dgManutenzioni.BackgroundColor = System.Drawing.Color.White;
            this.dgManutenzioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgManutenzioni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            this.dgManutenzioni.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgManutenzioni.Location = new System.Drawing.Point(16, 332);
            this.dgManutenzioni.MultiSelect = false;
            this.dgManutenzioni.Name = "dgManutenzioni";
            this.dgManutenzioni.RowHeadersVisible = false;
            this.dgManutenzioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgManutenzioni.Size = new System.Drawing.Size(712, 169);
            this.dgManutenzioni.TabIndex = 44;
            this.dgManutenzioni.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgManutenzioni_CellContentClick);
            this.dgManutenzioni.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgManutenzioni_CellContentClick);
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.HeaderText = "Data";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn16.Width = 70;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Width = 500;
            // 
            // txtLastUpdate
            // 
            this.txtLastUpdate.Enabled = false;
            this.txtLastUpdate.Location = new System.Drawing.Point(146, 270);
            this.txtLastUpdate.Name = "txtLastUpdate";
            this.txtLastUpdate.Size = new System.Drawing.Size(182, 20);
            this.txtLastUpdate.TabIndex = 43;
            this.txtLastUpdate.Click += new System.EventHandler(this.txtLastUpdate_Click);
            // 
            // txtDataCreazione
            // 
            this.txtDataCreazione.Enabled = false;
            this.txtDataCreazione.Location = new System.Drawing.Point(146, 244);
            this.txtDataCreazione.Name = "txtDataCreazione";
            this.txtDataCreazione.Size = new System.Drawing.Size(182, 20);
            this.txtDataCreazione.TabIndex = 42;
            this.txtDataCreazione.Click += new System.EventHandler(this.txtDataCreazione_Click);
            // 
            // lblLastUpdate
            // 
            this.lblLastUpdate.AutoSize = true;
            this.lblLastUpdate.Location = new System.Drawing.Point(13, 273);
            this.lblLastUpdate.Name = "lblLastUpdate";
            this.lblLastUpdate.Size = new System.Drawing.Size(105, 13);
            this.lblLastUpdate.TabIndex = 41;
            this.lblLastUpdate.Text = "Data ultima modifica:";
            // 
            // lblDataCreazione
            // 
            this.lblDataCreazione.AutoSize = true;
            this.lblDataCreazione.Location = new System.Drawing.Point(13, 247);
            this.lblDataCreazione.Name = "lblDataCreazione";
            this.lblDataCreazione.Size = new System.Drawing.Size(82, 13);
            this.lblDataCreazione.TabIndex = 40;
            this.lblDataCreazione.Text = "Data creazione:";
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(13, 168);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(33, 13);
            this.lblNote.TabIndex = 39;
            this.lblNote.Text = "Note:";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(146, 168);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(182, 70);
            this.txtNote.TabIndex = 38;
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(146, 116);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(182, 20);
            this.txtTelefono.TabIndex = 37;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.Location = new System.Drawing.Point(13, 123);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(52, 13);
            this.lblTelefono.TabIndex = 36;
            this.lblTelefono.Text = "Telefono:";
            // 
            // lblCodeImpianto
            // 
            this.lblCodeImpianto.AutoSize = true;
            this.lblCodeImpianto.Location = new System.Drawing.Point(13, 93);
            this.lblCodeImpianto.Name = "lblCodeImpianto";
            this.lblCodeImpianto.Size = new System.Drawing.Size(103, 13);
            this.lblCodeImpianto.TabIndex = 35;
            this.lblCodeImpianto.Text = "Codice installazione:";
            // 
            // lblCitta
            // 
            this.lblCitta.AutoSize = true;
            this.lblCitta.Location = new System.Drawing.Point(13, 64);
            this.lblCitta.Name = "lblCitta";
            this.lblCitta.Size = new System.Drawing.Size(31, 13);
            this.lblCitta.TabIndex = 34;
            this.lblCitta.Text = "Città:";
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.AutoSize = true;
            this.lblIndirizzo.Location = new System.Drawing.Point(13, 38);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(48, 13);
            this.lblIndirizzo.TabIndex = 33;
            this.lblIndirizzo.Text = "Indirizzo:";
            // 
            // txtCodeImpianto
            // 
            this.txtCodeImpianto.Enabled = false;
            this.txtCodeImpianto.Location = new System.Drawing.Point(146, 90);
            this.txtCodeImpianto.Name = "txtCodeImpianto";
            this.txtCodeImpianto.Size = new System.Drawing.Size(182, 20);
            this.txtCodeImpianto.TabIndex = 32;
            // 
            // txtCitta
            // 
            this.txtCitta.Location = new System.Drawing.Point(146, 64);
            this.txtCitta.Name = "txtCitta";
            this.txtCitta.Size = new System.Drawing.Size(182, 20);
            this.txtCitta.TabIndex = 31;
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.Location = new System.Drawing.Point(146, 38);
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new System.Drawing.Size(182, 20);
            this.txtIndirizzo.TabIndex = 30;
            // 
            // txtNomeImpianto
            // 
            this.txtNomeImpianto.Location = new System.Drawing.Point(146, 12);
            this.txtNomeImpianto.Name = "txtNomeImpianto";
            this.txtNomeImpianto.Size = new System.Drawing.Size(182, 20);
            this.txtNomeImpianto.TabIndex = 29;
            // 
            // lblNomeImpianto
            // 
            this.lblNomeImpianto.AutoSize = true;
            this.lblNomeImpianto.Location = new System.Drawing.Point(13, 15);
            this.lblNomeImpianto.Name = "lblNomeImpianto";
            this.lblNomeImpianto.Size = new System.Drawing.Size(81, 13);
            this.lblNomeImpianto.TabIndex = 28;
            this.lblNomeImpianto.Text = "Nome Impianto:";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.pBoxImpianto);
            this.groupBox15.Location = new System.Drawing.Point(345, 5);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(377, 306);
            this.groupBox15.TabIndex = 27;
            this.groupBox15.TabStop = false;
            // 
            // pBoxImpianto
            // 
            this.pBoxImpianto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBoxImpianto.Image = global::Centrale2.Properties.Resources.Ghiacciolo_GameOver;
            this.pBoxImpianto.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBoxImpianto.InitialImage")));
            this.pBoxImpianto.Location = new System.Drawing.Point(3, 16);
            this.pBoxImpianto.Name = "pBoxImpianto";
            this.pBoxImpianto.Size = new System.Drawing.Size(371, 287);
            this.pBoxImpianto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxImpianto.TabIndex = 1;
            this.pBoxImpianto.TabStop = false;
            this.pBoxImpianto.DoubleClick += new System.EventHandler(this.pBoxImpianto_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Data";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 500;
            // 
            // lnkClearImg
            // 
            this.lnkClearImg.AutoSize = true;
            this.lnkClearImg.Location = new System.Drawing.Point(629, 315);
            this.lnkClearImg.Name = "lnkClearImg";
            this.lnkClearImg.Size = new System.Drawing.Size(90, 13);
            this.lnkClearImg.TabIndex = 60;
            this.lnkClearImg.TabStop = true;
            this.lnkClearImg.Text = "_Pulisci immagine";
            this.lnkClearImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearImg_LinkClicked);
            // 
            // btDelManu
            // 
            this.btDelManu.Image = ((System.Drawing.Image)(resources.GetObject("btDelManu.Image")));
            this.btDelManu.Location = new System.Drawing.Point(130, 294);
            this.btDelManu.Name = "btDelManu";
            this.btDelManu.Size = new System.Drawing.Size(32, 32);
            this.btDelManu.TabIndex = 47;
            this.btDelManu.UseVisualStyleBackColor = true;
            this.btDelManu.Visible = false;
            this.btDelManu.Click += new System.EventHandler(this.btDelManu_Click);
            // 
            // btAddManu
            // 
            this.btAddManu.Image = global::Centrale2.Properties.Resources.Add_B24;
            this.btAddManu.Location = new System.Drawing.Point(92, 294);
            this.btAddManu.Name = "btAddManu";
            this.btAddManu.Size = new System.Drawing.Size(32, 32);
            this.btAddManu.TabIndex = 46;
            this.btAddManu.UseVisualStyleBackColor = true;
            this.btAddManu.Visible = false;
            this.btAddManu.Click += new System.EventHandler(this.btAddManu_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(15, 498);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(29, 12);
            this.lblInfo.TabIndex = 61;
            this.lblInfo.Text = "label1";
            // 
            // FormImpianto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 512);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lnkClearImg);
            this.Controls.Add(this.txtTelefono2);
            this.Controls.Add(this.lblTelefono2);
            this.Controls.Add(this.CalendarImpianto);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgManutenzioni);
            this.Controls.Add(this.txtLastUpdate);
            this.Controls.Add(this.txtDataCreazione);
            this.Controls.Add(this.lblLastUpdate);
            this.Controls.Add(this.lblDataCreazione);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.lblTelefono);
            this.Controls.Add(this.lblCodeImpianto);
            this.Controls.Add(this.lblCitta);
            this.Controls.Add(this.lblIndirizzo);
            this.Controls.Add(this.txtCodeImpianto);
            this.Controls.Add(this.txtCitta);
            this.Controls.Add(this.txtIndirizzo);
            this.Controls.Add(this.txtNomeImpianto);
            this.Controls.Add(this.lblNomeImpianto);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.btDelManu);
            this.Controls.Add(this.btAddManu);
            this.Name = "FormImpianto";
            this.Text = "FormImpianto";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormImpianto_FormClosed);
            this.Load += new System.EventHandler(this.FormImpianto_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormImpianto_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.dgManutenzioni)).EndInit();
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxImpianto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds DatiCliente, the record this form reads in StructToForm and writes in FormToStruct
        /// and when a picture is chosen or cleared.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Source of the code, both dates and the communication settings that decide whether the
        /// fields are enabled.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private TextBox txtTelefono2;
        private Label lblTelefono2;
        public PictureBox pBoxImpianto;
        /// <summary>
        /// One picker shared by three targets; it stays hidden until a date box or the grid's date
        /// column opens it.
        /// </summary>
        private MonthCalendar CalendarImpianto;
        private Label label2;
        private DataGridView dgManutenzioni;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private TextBox txtLastUpdate;
        private TextBox txtDataCreazione;
        private Label lblLastUpdate;
        private Label lblDataCreazione;
        private Label lblNote;
        private TextBox txtNote;
        private TextBox txtTelefono;
        private Label lblTelefono;
        private Label lblCodeImpianto;
        private Label lblCitta;
        private Label lblIndirizzo;
        private TextBox txtCodeImpianto;
        private TextBox txtCitta;
        private TextBox txtIndirizzo;
        private TextBox txtNomeImpianto;
        private Label lblNomeImpianto;
        private GroupBox groupBox15;
        private Button btDelManu;
        private Button btAddManu;
        private OpenFileDialog openFileDialog1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private LinkLabel lnkClearImg;
        /// <summary>
        /// Shows the build date and time, filled in by Load.
        /// </summary>
        private Label lblInfo;
        /// <summary>
        /// The ref parameters are copied into fields, so reassigning these fields later does not
        /// reach the caller. Changes inside the objects do reach it only if the types are classes.
        /// </summary>
        public FormImpianto(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
           // The controls must exist before anything touches them; the data itself is loaded later
           // by the Load handler.
           InitializeComponent();
           _DatiGlobali = DatiGlobali;
           _SP_RAMGlobale = RamGlobale;
           _Cliente = Cliente;

        }

        /// <summary>
        /// Fills the fields from the client record alone, including code and dates, but sets no
        /// picture and changes no enabled state.
        /// </summary>
        private void DatiToFormCliente()
        {
            txtNomeImpianto.Text =_Cliente.Nome;
            txtIndirizzo.Text=_Cliente.Indirizzo;
            txtCitta.Text=_Cliente.Citta;
            txtCodeImpianto.Text=_Cliente.Codice;
            txtTelefono.Text = _Cliente.Tel1;
            txtTelefono2.Text = _Cliente.Tel2;
            txtDataCreazione.Text = _Cliente.Datacreazione.ToShortDateString();
            txtLastUpdate.Text = _Cliente.Datamodifica.ToShortDateString();
            txtNote.Text = _Cliente.Note;
        }
        /// <summary>
        /// Replaces the designer's fixed label texts with strings looked up in the global string
        /// table; Load runs it before StructToForm.
        /// </summary>
        public void ImpostaLingua()
        {
            this.lblNomeImpianto.Text = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali, 0, true);
            this.lblIndirizzo.Text = myLib.StringheFunct.CercaStringa(27, _DatiGlobali.StringheGlobali, 0, true);
            this.lblCitta.Text = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0, true);
            this.lblCodeImpianto.Text = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0, true);
            this.lblNote.Text = myLib.StringheFunct.CercaStringa(29, _DatiGlobali.StringheGlobali, 0, true);
            this.lblLastUpdate.Text = myLib.StringheFunct.CercaStringa(45, _DatiGlobali.StringheGlobali, 0, true);
            this.lblDataCreazione.Text = myLib.StringheFunct.CercaStringa(44, _DatiGlobali.StringheGlobali, 0, true);
            this.lblTelefono.Text = myLib.StringheFunct.CercaStringa(28, _DatiGlobali.StringheGlobali, 0, true);
            this.lblTelefono2.Text = myLib.StringheFunct.CercaStringa(79, _DatiGlobali.StringheGlobali, 0, true);
            // Labels from group 15000 use a sub-index, 715 to 718; the others use index 0 with a
            // direct string number.
            lnkClearImg.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 715, true);
            label2.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 716, true);
            dgManutenzioni.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 717, true);
            dgManutenzioni.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 718, true);
        }


        private void btAddManu_Click(object sender, EventArgs e)
        {
            AddManutenzione();
        }
        /// <summary>
        /// User row adding is turned off in the designer, so rows come only from this call, each
        /// starting with an empty date and description.
        /// </summary>
        public void AddManutenzione()
        {
            dgManutenzioni.Rows.Add();
        }
        public void DelManutenzione()
        {
            // The Remove call runs only when the grid has rows and a current row exists, so delete
            // does nothing on an empty grid.
            if (dgManutenzioni.RowCount>0)
            {
                if (dgManutenzioni.CurrentRow!=null)
                {
                    dgManutenzioni.Rows.Remove(dgManutenzioni.CurrentRow);
                }
            }
        }

        private void btDelManu_Click(object sender, EventArgs e)
        {
            DelManutenzione();
        }

        /// <summary>
        /// Moving the mouse over the form itself, but not over child controls, hides any open
        /// calendar.
        /// </summary>
        private void FormImpianto_MouseMove(object sender, MouseEventArgs e)
        {
            CalendarImpianto.Visible = false;
        }

        /// <summary>
        /// The dialog's FileOk handler runs first and stores the file bytes; this method then
        /// decodes the same file only for display. The box ignores double-clicks until StructToForm
        /// enables it.
        /// </summary>
        private void pBoxImpianto_DoubleClick(object sender, EventArgs e)
        {
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Filter = "Image files (*.bmp);(*.jpg);(*.gif);(*.png)|*.bmp;*.jpg;*.gif;*.png";
                if(openFileDialog1.ShowDialog()==System.Windows.Forms.DialogResult.OK)
                {
                    if (openFileDialog1.FileName!="")
                    {
                        // FromFile keeps the file locked while the bitmap is alive. The cast to
                        // Bitmap fails for formats that load as a Metafile.
                        System.Drawing.Bitmap img  =(Bitmap)System.Drawing.Image.FromFile(openFileDialog1.FileName,true);
                        pBoxImpianto.Image =(System.Drawing.Image) img;
                    }
                }
        }
        private void CalendarImpianto_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            // Tag is set only by the click handlers, so a date selected before any of them has run
            // would find it null.
            string retvalue = CalendarImpianto.Tag.ToString();
            // Any tag containing "Manutenzioni" selects the grid case. "Creazione" and "Update"
            // must match exactly, and any other tag only hides the calendar.
            if (CalendarImpianto.Tag.ToString().Contains("Manutenzioni")) retvalue = "Manutenzioni";

            int nriga;
            switch ( retvalue)
            {
                case "Manutenzioni":
                    // The tag was built as a three-digit zero-padded row index followed by
                    // "Manutenzioni", so the first three characters give the row:
                    // "007Manutenzioni" gives row 7. Rows past 999 would break this parsing.
                    nriga = System.Convert.ToInt32(CalendarImpianto.Tag.ToString().Substring(0, 3));
                    // With MaxSelectionCount 1, the selection's start is the only picked date; it
                    // goes into column 0 as short-date text.
                    dgManutenzioni.Rows[nriga].Cells[0].Value = CalendarImpianto.SelectionRange.Start.ToShortDateString();
                    break;
                case "Creazione":
                    txtDataCreazione.Text = CalendarImpianto.SelectionRange.Start.ToShortDateString();
                    break;
                case "Update":
                    txtLastUpdate.Text = CalendarImpianto.SelectionRange.Start.ToShortDateString();
                    break;

            }
            // The calendar is hidden after every selection, whichever target it served.
            CalendarImpianto.Visible = false;
        }
        private void txtLastUpdate_Click(object sender, EventArgs e)
        {
            CalendarImpianto.Tag = "Update";
            // The calendar opens at the same Top and Left as the box it fills, so it covers that
            // box while the user picks.
            CalendarImpianto.Top = txtLastUpdate.Top;
            CalendarImpianto.Left = txtLastUpdate.Left;
            CalendarImpianto.Visible = true;
        }

        private void txtDataCreazione_Click(object sender, EventArgs e)
        {
            CalendarImpianto.Tag = "Creazione";
            CalendarImpianto.Top = txtDataCreazione.Top;
            CalendarImpianto.Left = txtDataCreazione.Left;
            CalendarImpianto.Visible = true;
        }

        private void dgManutenzioni_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgManutenzioni.Rows.Count >0)
            {
                // Only the Data column opens the calendar. That column is read-only, so dates
                // reach it only through DateSelected, while Descrizione is edited in place.
                if (e.ColumnIndex==0)
                {
                    // Row index and target are packed into the tag because the calendar is one
                    // shared control; DateSelected reads this tag back to know which field or grid
                    // cell receives the date.
                    CalendarImpianto.Tag = e.RowIndex.ToString("000") + "Manutenzioni";
                    // The vertical position assumes every row has the template height and that the
                    // grid is not scrolled; row 3 with 22-pixel rows opens 66 pixels below the
                    // grid's top.
                    CalendarImpianto.Top = (dgManutenzioni.RowTemplate.Height * e.RowIndex)+dgManutenzioni.Top;
                    // The calendar aligns with the grid's left edge, not with the clicked column.
                    CalendarImpianto.Left = dgManutenzioni.Left;
                    CalendarImpianto.Visible = true;
                }
            }
        }

        private System.DateTime RetrieveLinkerTimestamp()
        {
            // Called from FormImpianto_Load, so the calling assembly is the one holding this form,
            // and Location is its file on disk.
            string filePath = System.Reflection.Assembly.GetCallingAssembly().Location ;
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;
            byte[] b = new byte[2048];
            System.IO.Stream s = null;

            try
            {
                s = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                s.Read(b, 0, 2048);
            }
            finally
            {
                // The finally block closes the file even when opening succeeded but the read
                // throws.
                if (s != null)
                {
                    s.Close();
                }
            }

            // Offset 60 (0x3C) in the DOS header holds the file offset of the PE signature; the
            // linker timestamp sits 8 bytes past it, after the 4-byte signature, the 2-byte
            // machine field and the 2-byte section count. Both reads assume that header lies
            // within the first 2048 bytes.
            int i = System.BitConverter.ToInt32(b, c_PeHeaderOffset);
            int secondsSince1970 = System.BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
            // The linker stamp counts seconds from midnight on 1 January 1970 UTC: 86400 gives 2
            // January 1970 at 00:00, before the local offset is added.
            System.DateTime dt = new System.DateTime(1970, 1, 1, 0, 0, 0);
            dt = dt.AddSeconds(secondsSince1970);
            // Only whole hours of the local offset are added, so a zone such as UTC+5:30 shows the
            // build time 30 minutes early. The offset is taken for the build date itself, so
            // daylight saving follows that date rather than today.
            dt = dt.AddHours(System.TimeZone.CurrentTimeZone.GetUtcOffset(dt).Hours);
            return dt;
        }

        private void FormImpianto_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            // Fills the field values and then sets their enabled state from the communication
            // settings.
            StructToForm();

            // The maintenance grid and its label are hidden at load, and its add and delete
            // buttons are hidden in the designer.
            label2.Visible = false;
            dgManutenzioni.Visible = false;
            // The timestamp is read from disk twice, once for the date and once for the time.
            lblInfo.Text = "Rel.  "+RetrieveLinkerTimestamp().ToShortDateString().ToString() + " "+ RetrieveLinkerTimestamp().ToShortTimeString().ToString();
        }
        /// <summary>
        /// Code and dates are not written back: the code is read-only for the user, and dates
        /// picked in the calendar are only shown.
        /// </summary>
        public void FormToStruct()
        {
            // salvo i dati
            _SP_RAMGlobale.DatiCliente.Nome = txtNomeImpianto.Text;
            _SP_RAMGlobale.DatiCliente.Indirizzo = txtIndirizzo.Text;
            _SP_RAMGlobale.DatiCliente.Citta = txtCitta.Text;
            _SP_RAMGlobale.DatiCliente.Tel1 = txtTelefono.Text;
            _SP_RAMGlobale.DatiCliente.Tel2 = txtTelefono2.Text;
            _SP_RAMGlobale.DatiCliente.Note = txtNote.Text;
        }
        /// <summary>
        /// The text fields come from the RAM structure, while code and dates come from the client
        /// record passed to the constructor.
        /// </summary>
        public void StructToForm()
        {
            txtNomeImpianto.Text = _SP_RAMGlobale.DatiCliente.Nome;
            txtIndirizzo.Text = _SP_RAMGlobale.DatiCliente.Indirizzo ;
            txtCitta.Text = _SP_RAMGlobale.DatiCliente.Citta;
            txtCodeImpianto.Text = _Cliente.Codice;
            txtTelefono .Text= _SP_RAMGlobale.DatiCliente.Tel1;
            txtTelefono2.Text = _SP_RAMGlobale.DatiCliente.Tel2;
            txtNote.Text = _SP_RAMGlobale.DatiCliente.Note ;
            txtDataCreazione.Text = _Cliente.Datacreazione.ToShortDateString();
            txtLastUpdate.Text = _Cliente.Datamodifica.ToShortDateString();
            // With no stored bytes, the box keeps whatever image it already shows, which on first
            // load is the designer default.
            if (_SP_RAMGlobale.DatiCliente.Img != null)
            {
                if (_SP_RAMGlobale.DatiCliente.Img.Length > 0)
                {
                    // The stream wraps the image bytes and Write then overwrites them with the
                    // same bytes, which moves the position to the end. Bitmap reads its data from
                    // the stream, so the bytes themselves are not changed.
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(_SP_RAMGlobale.DatiCliente.Img, true);
                    stream.Write(_SP_RAMGlobale.DatiCliente.Img, 0, _SP_RAMGlobale.DatiCliente.Img.Length);
                    stream.Position = 0;
                    System.Drawing.Bitmap Immagine = new System.Drawing.Bitmap(stream);
                    pBoxImpianto.Image = Immagine;
                    // GDI+ may need the source stream for the bitmap's whole life, so closing it
                    // here can affect later drawing or saving of the image.
                    stream.Close();

                }
            }

            // The fields unlock when any communication setting is present: an IP address, a
            // nonzero communication type, or a positive serial value. The code field and both date
            // fields are disabled in the designer, so this branch is what enables them.
            if (_Cliente.IPAddress == null && _Cliente.TipoComm == 0 && _Cliente.Seriale <=0)
            {
                // All ten inputs, the picture box included, switch together, so a record with no
                // communication settings is view-only.
                txtNomeImpianto.Enabled = false;
                txtIndirizzo.Enabled = false;
                txtCitta.Enabled = false;
                txtCodeImpianto.Enabled = false;
                txtTelefono.Enabled = false;
                txtTelefono2.Enabled = false;
                txtNote.Enabled = false;
                txtDataCreazione.Enabled = false;
                txtLastUpdate.Enabled = false;
                pBoxImpianto.Enabled = false;
            }
            else 
            {
                txtNomeImpianto.Enabled = true;
                txtIndirizzo.Enabled = true;
                txtCitta.Enabled = true;
                txtCodeImpianto.Enabled = true;
                txtTelefono.Enabled = true;
                txtTelefono2.Enabled = true;
                txtNote.Enabled = true;
                txtDataCreazione.Enabled = true;
                txtLastUpdate.Enabled = true;
                pBoxImpianto.Enabled = true;

            }

            // Repaints the form at once instead of waiting for the next paint message.
            this.Refresh();

        }
        /// <summary>
        /// Copies the six editable text fields into the _Cliente field, the same set FormToStruct
        /// writes to the RAM structure; code, dates and picture are left out.
        /// </summary>
        private void FormClienteToDati()
        {
            _Cliente.Nome = txtNomeImpianto.Text;
            _Cliente.Indirizzo = txtIndirizzo.Text;
            _Cliente.Citta = txtCitta.Text;
            _Cliente.Tel1 = txtTelefono.Text;
            _Cliente.Tel2 = txtTelefono2.Text;
            _Cliente.Note = txtNote.Text;
            
        }
        private void FormImpianto_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any edits are saved to the shared RAM structure whenever the form closes, with no
            // cancel path.
            FormToStruct();
        }

        private void lnkClearImg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clearing the stored bytes keeps the next StructToForm from bringing the old picture
            // back. The box shows InitialImage, not the designer's default Image.
            _SP_RAMGlobale.DatiCliente.Img = null;
            pBoxImpianto.Image = pBoxImpianto.InitialImage ;
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // A blank file name leaves any stored picture bytes as they were.
            if(openFileDialog1.FileName.Trim()!="")
            {
                // Only the raw file bytes are kept, and StructToForm decodes them into a Bitmap on
                // the next load. FileOk runs before ShowDialog returns, so these bytes are stored
                // before the picture box shows the decoded image.
                System.IO.FileStream lettore =new System.IO.FileStream(openFileDialog1.FileName.Trim(),System.IO.FileMode.OpenOrCreate ,System.IO.FileAccess.Read);
                // The array is sized from the file length before the read and replaces any earlier
                // picture bytes.
                _SP_RAMGlobale.DatiCliente.Img = new byte[lettore.Length];
                // A single Read call and an Int32 length conversion, so files above 2 GB throw
                // here.
                lettore.Read(_SP_RAMGlobale.DatiCliente.Img, 0, System.Convert.ToInt32(lettore.Length));
                // The stream is closed right after the read, so only the in-memory copy of the
                // bytes remains.
                lettore.Close();
            }


        }

    
    }
}
