/*
 * Edits one entry of the GiorniFestivi array held in the global RAM structure through a five-page
 * wizard covering week day, day of month, month, year and duration. On Load, every caption is
 * looked up in the global string table, four drop-down lists are bound to freshly built tables,
 * and SetForm preselects the values already stored at position indice. Back and Next move the tab
 * control one page at a time, and its SelectedIndexChanged handler enables only the buttons that
 * suit that page, so Ok can be pressed only on the duration page. Ok writes the chosen values back
 * into the same entry and closes the form. The caller must set indice before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace Centrale2
{
    /// <summary>
    /// Descrizione di riepilogo per FormFestWizard.
    /// </summary>
    public class FormFestWizard : System.Windows.Forms.Form
    {
        #region Dichiarazioni
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabWeekDay;
        private System.Windows.Forms.TabPage tabMounthDay;
        private System.Windows.Forms.TabPage tabMounth;
        private System.Windows.Forms.TabPage tabYear;
        private System.Windows.Forms.TabPage tabDurata;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAvanti;
        private System.Windows.Forms.Button btBack;
        private System.Windows.Forms.Label lblWeekDay;
        private System.Windows.Forms.ComboBox cmbWeekDay;
        private System.Windows.Forms.Label lblMounthDay;
        private System.Windows.Forms.ComboBox cmbMounthDay;
        private System.Windows.Forms.Label lblMounth;
        private System.Windows.Forms.ComboBox cmbMounth;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.NumericUpDown updDurata;
        private System.Windows.Forms.Label lblDurata;
        private System.Windows.Forms.Label lblUMdurata;
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Position in GiorniFestivi that SetForm reads and btOk_Click writes. The caller sets it
        /// after construction and before the form is shown, because the Load handler already uses
        /// it; 255 is only the starting value.
        /// </summary>
        public byte indice = 255;
        /// <summary>
        /// Supplies the StringheGlobali table from which every label, button caption and list
        /// description is fetched through CercaStringa.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Holds the Sistema.GiorniFestivi records that this form preselects from and writes back
        /// to.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        #endregion

        #region 
        public FormFestWizard(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali)
        {
            //
            // Necessario per la gestione della finestra di progettazione
            //
            InitializeComponent();
            // Both references are only stored here and are first read in the Load handler, after
            // InitializeComponent has created the controls they fill.
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
        }

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on explicit disposal; base.Dispose then
            // frees the form and its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion        
        #region Windows Form Designer generated code

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFestWizard));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabWeekDay = new System.Windows.Forms.TabPage();
            this.lblWeekDay = new System.Windows.Forms.Label();
            this.cmbWeekDay = new System.Windows.Forms.ComboBox();
            this.tabMounthDay = new System.Windows.Forms.TabPage();
            this.lblMounthDay = new System.Windows.Forms.Label();
            this.cmbMounthDay = new System.Windows.Forms.ComboBox();
            this.tabMounth = new System.Windows.Forms.TabPage();
            this.lblMounth = new System.Windows.Forms.Label();
            this.cmbMounth = new System.Windows.Forms.ComboBox();
            this.tabYear = new System.Windows.Forms.TabPage();
            this.lblYear = new System.Windows.Forms.Label();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.tabDurata = new System.Windows.Forms.TabPage();
            this.lblUMdurata = new System.Windows.Forms.Label();
            this.updDurata = new System.Windows.Forms.NumericUpDown();
            this.lblDurata = new System.Windows.Forms.Label();
            this.btOk = new System.Windows.Forms.Button();
            this.btAvanti = new System.Windows.Forms.Button();
            this.btBack = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabWeekDay.SuspendLayout();
            this.tabMounthDay.SuspendLayout();
            this.tabMounth.SuspendLayout();
            this.tabYear.SuspendLayout();
            this.tabDurata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updDurata)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabWeekDay);
            this.tabControl1.Controls.Add(this.tabMounthDay);
            this.tabControl1.Controls.Add(this.tabMounth);
            this.tabControl1.Controls.Add(this.tabYear);
            this.tabControl1.Controls.Add(this.tabDurata);
            this.tabControl1.Location = new System.Drawing.Point(0, -21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(322, 158);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabWeekDay
            // 
            this.tabWeekDay.BackColor = System.Drawing.Color.White;
            this.tabWeekDay.Controls.Add(this.lblWeekDay);
            this.tabWeekDay.Controls.Add(this.cmbWeekDay);
            this.tabWeekDay.Location = new System.Drawing.Point(4, 22);
            this.tabWeekDay.Name = "tabWeekDay";
            this.tabWeekDay.Padding = new System.Windows.Forms.Padding(3);
            this.tabWeekDay.Size = new System.Drawing.Size(314, 132);
            this.tabWeekDay.TabIndex = 0;
            this.tabWeekDay.Text = "Week Day";
            // 
            // lblWeekDay
            // 
            this.lblWeekDay.AutoSize = true;
            this.lblWeekDay.Location = new System.Drawing.Point(15, 27);
            this.lblWeekDay.Name = "lblWeekDay";
            this.lblWeekDay.Size = new System.Drawing.Size(89, 13);
            this.lblWeekDay.TabIndex = 1;
            this.lblWeekDay.Text = "Giorno settimana:";
            // 
            // cmbWeekDay
            // 
            this.cmbWeekDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWeekDay.FormattingEnabled = true;
            this.cmbWeekDay.Location = new System.Drawing.Point(18, 53);
            this.cmbWeekDay.Name = "cmbWeekDay";
            this.cmbWeekDay.Size = new System.Drawing.Size(235, 21);
            this.cmbWeekDay.TabIndex = 0;
            // 
            // tabMounthDay
            // 
            this.tabMounthDay.BackColor = System.Drawing.Color.White;
            this.tabMounthDay.Controls.Add(this.lblMounthDay);
            this.tabMounthDay.Controls.Add(this.cmbMounthDay);
            this.tabMounthDay.Location = new System.Drawing.Point(4, 22);
            this.tabMounthDay.Name = "tabMounthDay";
            this.tabMounthDay.Padding = new System.Windows.Forms.Padding(3);
            this.tabMounthDay.Size = new System.Drawing.Size(314, 132);
            this.tabMounthDay.TabIndex = 1;
            this.tabMounthDay.Text = "Mounth Day";
            // 
            // lblMounthDay
            // 
            this.lblMounthDay.AutoSize = true;
            this.lblMounthDay.Location = new System.Drawing.Point(15, 27);
            this.lblMounthDay.Name = "lblMounthDay";
            this.lblMounthDay.Size = new System.Drawing.Size(69, 13);
            this.lblMounthDay.TabIndex = 3;
            this.lblMounthDay.Text = "Giorno mese:";
            // 
            // cmbMounthDay
            // 
            this.cmbMounthDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMounthDay.FormattingEnabled = true;
            this.cmbMounthDay.Location = new System.Drawing.Point(18, 53);
            this.cmbMounthDay.Name = "cmbMounthDay";
            this.cmbMounthDay.Size = new System.Drawing.Size(235, 21);
            this.cmbMounthDay.TabIndex = 2;
            // 
            // tabMounth
            // 
            this.tabMounth.BackColor = System.Drawing.Color.White;
            this.tabMounth.Controls.Add(this.lblMounth);
            this.tabMounth.Controls.Add(this.cmbMounth);
            this.tabMounth.Location = new System.Drawing.Point(4, 22);
            this.tabMounth.Name = "tabMounth";
            this.tabMounth.Size = new System.Drawing.Size(314, 132);
            this.tabMounth.TabIndex = 2;
            this.tabMounth.Text = "Mounth";
            // 
            // lblMounth
            // 
            this.lblMounth.AutoSize = true;
            this.lblMounth.Location = new System.Drawing.Point(15, 27);
            this.lblMounth.Name = "lblMounth";
            this.lblMounth.Size = new System.Drawing.Size(36, 13);
            this.lblMounth.TabIndex = 5;
            this.lblMounth.Text = "Mese:";
            // 
            // cmbMounth
            // 
            this.cmbMounth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMounth.FormattingEnabled = true;
            this.cmbMounth.Location = new System.Drawing.Point(18, 53);
            this.cmbMounth.Name = "cmbMounth";
            this.cmbMounth.Size = new System.Drawing.Size(235, 21);
            this.cmbMounth.TabIndex = 4;
            this.cmbMounth.SelectedValueChanged += new System.EventHandler(this.cmbMounth_SelectedValueChanged);
            // 
            // tabYear
            // 
            this.tabYear.BackColor = System.Drawing.Color.White;
            this.tabYear.Controls.Add(this.lblYear);
            this.tabYear.Controls.Add(this.cmbYear);
            this.tabYear.Location = new System.Drawing.Point(4, 22);
            this.tabYear.Name = "tabYear";
            this.tabYear.Size = new System.Drawing.Size(314, 132);
            this.tabYear.TabIndex = 3;
            this.tabYear.Text = "Year";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(15, 27);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(35, 13);
            this.lblYear.TabIndex = 5;
            this.lblYear.Text = "Anno:";
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(18, 53);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(235, 21);
            this.cmbYear.TabIndex = 4;
            // 
            // tabDurata
            // 
            this.tabDurata.BackColor = System.Drawing.Color.White;
            this.tabDurata.Controls.Add(this.lblUMdurata);
            this.tabDurata.Controls.Add(this.updDurata);
            this.tabDurata.Controls.Add(this.lblDurata);
            this.tabDurata.Location = new System.Drawing.Point(4, 22);
            this.tabDurata.Name = "tabDurata";
            this.tabDurata.Size = new System.Drawing.Size(314, 132);
            this.tabDurata.TabIndex = 4;
            this.tabDurata.Text = "Durata";
            // 
            // lblUMdurata
            // 
            this.lblUMdurata.AutoSize = true;
            this.lblUMdurata.Location = new System.Drawing.Point(145, 55);
            this.lblUMdurata.Name = "lblUMdurata";
            this.lblUMdurata.Size = new System.Drawing.Size(35, 13);
            this.lblUMdurata.TabIndex = 9;
            this.lblUMdurata.Text = "label1";
            // 
            // updDurata
            // 
            this.updDurata.Location = new System.Drawing.Point(18, 53);
            this.updDurata.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.updDurata.Name = "updDurata";
            this.updDurata.Size = new System.Drawing.Size(120, 20);
            this.updDurata.TabIndex = 8;
            // 
            // lblDurata
            // 
            this.lblDurata.AutoSize = true;
            this.lblDurata.Location = new System.Drawing.Point(15, 27);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(42, 13);
            this.lblDurata.TabIndex = 7;
            this.lblDurata.Text = "Durata:";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(259, 139);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(63, 30);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btAvanti
            // 
            this.btAvanti.Location = new System.Drawing.Point(170, 139);
            this.btAvanti.Name = "btAvanti";
            this.btAvanti.Size = new System.Drawing.Size(74, 30);
            this.btAvanti.TabIndex = 2;
            this.btAvanti.Text = "Avanti ->";
            this.btAvanti.UseVisualStyleBackColor = true;
            this.btAvanti.Click += new System.EventHandler(this.btAvanti_Click);
            // 
            // btBack
            // 
            this.btBack.Location = new System.Drawing.Point(85, 139);
            this.btBack.Name = "btBack";
            this.btBack.Size = new System.Drawing.Size(74, 30);
            this.btBack.TabIndex = 3;
            this.btBack.Text = "<- Indietro";
            this.btBack.UseVisualStyleBackColor = true;
            this.btBack.Click += new System.EventHandler(this.btBack_Click);
            // 
            // FormFestWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(324, 172);
            this.Controls.Add(this.btBack);
            this.Controls.Add(this.btAvanti);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormFestWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormFestWizard_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabWeekDay.ResumeLayout(false);
            this.tabWeekDay.PerformLayout();
            this.tabMounthDay.ResumeLayout(false);
            this.tabMounthDay.PerformLayout();
            this.tabMounth.ResumeLayout(false);
            this.tabMounth.PerformLayout();
            this.tabYear.ResumeLayout(false);
            this.tabYear.PerformLayout();
            this.tabDurata.ResumeLayout(false);
            this.tabDurata.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updDurata)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void FormFestWizard_Load(object sender, EventArgs e)
        {
            try
            {
                // The tab control already starts on index 0, so this assignment may not raise
                // SelectedIndexChanged; the button states for the first page are therefore set
                // here by hand, matching the index 0 branch of that handler.
                tabControl1.SelectedIndex = 0;
                btAvanti.Tag = tabControl1.SelectedIndex.ToString();
                btBack.Enabled = false;
                btOk.Enabled = false;
                // labels                
                lblWeekDay.Text = myLib.StringheFunct.CercaStringa(4176, _DatiGlobali.StringheGlobali, 0, true);
                // String group 4177 supplies three different captions, told apart by the indices
                // 100, 101 and 102.
                lblMounthDay.Text= myLib.StringheFunct.CercaStringa(4177, _DatiGlobali.StringheGlobali, 100, true);
                lblMounth.Text= myLib.StringheFunct.CercaStringa(4177, _DatiGlobali.StringheGlobali, 101, true);
                lblYear.Text= myLib.StringheFunct.CercaStringa(4177, _DatiGlobali.StringheGlobali, 102, true);
                lblDurata.Text= myLib.StringheFunct.CercaStringa(4180, _DatiGlobali.StringheGlobali, 0, true);
                // bottoni
                btOk.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 719, true);
                btBack.Text = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 720, true);
                btAvanti.Text= myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 721, true);
                // unita' di misura durata
                lblUMdurata.Text = "(" + myLib.StringheFunct.CercaStringa(15017, _DatiGlobali.StringheGlobali, 105, true) + ")";
                // riempi tabella degli elementi delle combobox
                DataSet dsElementi = new DataSet();
                int n;
                // Four tables, one per drop-down list in the order week day, month day, month,
                // year. Each gets its own pair of string columns N (value) and Descrizione (shown
                // text), because a DataColumn can belong to only one table.
                dsElementi.Tables.Add();
                dsElementi.Tables.Add();
                dsElementi.Tables.Add();
                dsElementi.Tables.Add();
                DataColumn DataColonna = new DataColumn("N", System.Type.GetType("System.String"));
                DataColumn DataColonnaD = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                DataColumn DataColonnaD2 = new DataColumn("N", System.Type.GetType("System.String"));
                DataColumn DataColonnaD2D = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                DataColumn DataColonnaD3 = new DataColumn("N", System.Type.GetType("System.String"));
                DataColumn DataColonnaD3D = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                DataColumn DataColonnaD4 = new DataColumn("N", System.Type.GetType("System.String"));
                DataColumn DataColonnaD4D = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                dsElementi.Tables[0].Columns.Add(DataColonna);
                dsElementi.Tables[0].Columns.Add(DataColonnaD);
                dsElementi.Tables[1].Columns.Add(DataColonnaD2);
                dsElementi.Tables[1].Columns.Add(DataColonnaD2D);
                dsElementi.Tables[2].Columns.Add(DataColonnaD3);
                dsElementi.Tables[2].Columns.Add(DataColonnaD3D);
                dsElementi.Tables[3].Columns.Add(DataColonnaD4);
                dsElementi.Tables[3].Columns.Add(DataColonnaD4D);
                // citaz is a reusable row buffer: Rows.Add builds a new row from its two values,
                // so it can be overwritten for the next row. Both columns are strings, so an
                // integer n placed in it is stored as text, e.g. 3 becomes "3".
                object[] citaz = { null, null };
                // Every list starts with a row whose value is "-1" and whose text is string 469.
                // btOk_Click skips that value, so choosing this row leaves the stored field
                // unchanged.
                citaz[0] = "-1";
                citaz[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 469, true);
                dsElementi.Tables[0].Rows.Add(citaz);
                // Week days get values 0 to 6 and descriptions 100 to 106 of string group 4174,
                // the same mapping that ConvertDayMountToByte and ConvertByteToDayMount use.
                for (n = 0; n < 7; n++)
                {
                    citaz[0] = n;
                    citaz[1] = myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 100 + n, true);
                    dsElementi.Tables[0].Rows.Add(citaz);
                }
                cmbWeekDay.DataSource = dsElementi.Tables[0];
                cmbWeekDay.DisplayMember = "Descrizione";
                cmbWeekDay.ValueMember = "N";
                citaz[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 469, true);
                citaz[0] = "-1";
                dsElementi.Tables[1].Rows.Add(citaz);
                // Days of the month 1 to 31 show their own number as text.
                for (n = 1; n < 32; n++)
                {
                    citaz[0] = n;
                    citaz[1] = n;
                    dsElementi.Tables[1].Rows.Add(citaz);
                }
                cmbMounthDay.DataSource = dsElementi.Tables[1];
                cmbMounthDay.DisplayMember = "Descrizione";
                cmbMounthDay.ValueMember = "N";
                citaz[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 469, true);
                citaz[0] = "-1";
                dsElementi.Tables[2].Rows.Add(citaz);
                // Months get values 0 to 11 and descriptions 100 to 111 of group 4181, so the
                // stored month is zero-based.
                for (n = 0; n < 12; n++)
                {
                    citaz[0] = n;
                    citaz[1] = myLib.StringheFunct.CercaStringa(4181, _DatiGlobali.StringheGlobali, 100 + n, true);
                    dsElementi.Tables[2].Rows.Add(citaz);
                }
                cmbMounth.DataSource = dsElementi.Tables[2];
                cmbMounth.DisplayMember = "Descrizione";
                cmbMounth.ValueMember = "N";
                citaz[1] = myLib.StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 469, true);
                citaz[0] = "-1";
                dsElementi.Tables[3].Rows.Add(citaz);
                // Years 2000 to 2050, 51 entries in all. btOk_Click stores each one as an offset
                // from 2000, e.g. 2024 as 24.
                for (n = 2000; n < 2051; n++)
                {
                    citaz[0] = n;
                    citaz[1] = n;
                    dsElementi.Tables[3].Rows.Add(citaz);
                }
                cmbYear.DataSource = dsElementi.Tables[3];
                cmbYear.DisplayMember = "Descrizione";
                cmbYear.ValueMember = "N";
                dsElementi.Dispose();
                // SetForm must run after all four lists are bound, because it selects items by
                // value within them.
                SetForm();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// No lower bound check is made here; this button is disabled on the first page, so the
        /// index cannot drop below 0 through it.
        /// </summary>
        private void btBack_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = tabControl1.SelectedIndex - 1;
        }

        /// <summary>
        /// Pages are 0 week day, 1 month day, 2 month, 3 year and 4 duration. The first page
        /// disables Back, the middle pages enable Back and Next, and the last page disables Next
        /// and enables Ok, so the entry is written only after every page has been offered. Any
        /// other index leaves the buttons as they are.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 0)
            {
                btAvanti.Tag = tabControl1.SelectedIndex.ToString();
                btBack.Enabled = false;
                btOk.Enabled = false;
                btAvanti.Enabled = true;
            }
            else if (tabControl1.SelectedIndex == 1)
            {
                btAvanti.Tag = tabControl1.SelectedIndex.ToString();
                btBack.Enabled = true;
                btOk.Enabled = false;
                btAvanti.Enabled = true;
            }
            else if (tabControl1.SelectedIndex == 2)
            {
                btAvanti.Tag = tabControl1.SelectedIndex.ToString();
                btBack.Enabled = true;
            btOk.Enabled = false;
                btAvanti.Enabled = true;
            }
            else if (tabControl1.SelectedIndex == 3)
            {
                btAvanti.Tag = tabControl1.SelectedIndex.ToString();
                btBack.Enabled = true;
                btOk.Enabled = false;
                btAvanti.Enabled = true;
            }
            else if (tabControl1.SelectedIndex == 4)
            {
                btAvanti.Tag = tabControl1.SelectedIndex.ToString();
                btAvanti.Enabled = false;
                btBack.Enabled = true;
                btOk.Enabled = true;
            }
        }

        /// <summary>
        /// Next is disabled on page 4, so this button never moves past the last page.
        /// </summary>
        private void btAvanti_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
        }

        /// <summary>
        /// Reads each list's selected value as text, parses it and writes it into
        /// GiorniFestivi[indice] only when it is a real choice and not the leading -1 row; a list
        /// whose value cannot be parsed is skipped too.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            int n = 0;
            // The year list holds 2000 to 2050 or -1. Any positive value is stored as its offset
            // from 2000, e.g. 2031 becomes 31, while -1 fails the test and keeps the old Anno.
            if (cmbYear.SelectedValue != null)
            {
                if (int.TryParse(cmbYear.SelectedValue.ToString(), out n))
                {
                    if (n > 0) _SP_RAMGlobale.Sistema.GiorniFestivi[indice].Anno = Convert.ToByte(n - 2000);
                }
            }
            // The week day test is n >= 0 because 0 is a valid day; only the -1 row is skipped.
            if (cmbWeekDay.SelectedValue != null)
            {
                if (int.TryParse(cmbWeekDay.SelectedValue.ToString(), out n))
                {
                    if (n >= 0) _SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoSettimana = Convert.ToByte(n);
                }
            }
            // Days of the month start at 1, so n > 0 is enough to skip -1.
            if (cmbMounthDay.SelectedValue != null)
            {
                if (int.TryParse(cmbMounthDay.SelectedValue.ToString(), out n))
                {
                    if (n > 0) _SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoMese = Convert.ToByte(n);
                }
            }
            // The month is zero-based like the week day, hence n >= 0.
            if (cmbMounth.SelectedValue != null)
            {
                if (int.TryParse(cmbMounth.SelectedValue.ToString(), out n))
                {
                    if (n >= 0) _SP_RAMGlobale.Sistema.GiorniFestivi[indice].Mese = Convert.ToByte(n);
                }
            }
            // Duration is always written. The spin box range of 0 to 255 keeps the value within a
            // byte.
            _SP_RAMGlobale.Sistema.GiorniFestivi[indice].Durata = Convert.ToByte(updDurata.Value);
            Close();
        }
        /// <summary>
        /// Reverse lookup from a localized name to its index. With tipo "week" it compares against
        /// the seven names of group 4174, and with "mese" against the twelve of group 4181, using
        /// exact string equality. An unknown name or any other tipo returns 0, which is also the
        /// index of the first name, so a miss cannot be told apart from a match on that name.
        /// </summary>
        public byte ConvertDayMountToByte(string d_m, string tipo)
        {
            byte n;

            if (tipo == "week")
            {
                for (n = 0; n < 7; n++)
                    if (d_m == myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 100 + n, true))
                    {
                        return n;
                    }
            }
            else if (tipo == "mese")
            {
                for (n = 0; n < 12; n++)
                    if (d_m == myLib.StringheFunct.CercaStringa(4181, _DatiGlobali.StringheGlobali, 100 + n, true))
                    {
                        return n;
                    }
            }
            return 0;
        }
        /// <summary>
        /// Inverse of ConvertDayMountToByte: it returns the localized name for index d_m, e.g. 3
        /// with "week" gives entry 103 of group 4174. A value out of range or an unknown tipo gives
        /// an empty string.
        /// </summary>
        public string ConvertByteToDayMount(byte d_m, string tipo)
        {
            if (tipo == "week")
            {
                if (d_m < 7)
                {
                    return myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 100 + d_m, true);
                }
            }
            else if (tipo == "mese")
            {
                if (d_m < 12)
                {
                    return myLib.StringheFunct.CercaStringa(4181, _DatiGlobali.StringheGlobali, 100 + d_m, true);
                }
            }
            return "";
        }

        /// <summary>
        /// Preselects the four lists and the spin box from GiorniFestivi[indice]. In each byte
        /// field, 255 means unset and leaves that list on its current selection.
        /// </summary>
        public void SetForm()
        {
            if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].Anno != 255)
            {
                // Anno is held as an offset from 2000, so 24 selects 2024. Values of 81 or more
                // are not applied.
                if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].Anno < 81)
                    cmbYear.SelectedValue = _SP_RAMGlobale.Sistema.GiorniFestivi[indice].Anno + 2000;
            }
            // The upper bounds differ per field: week day below 8, day of month up to 49, month up
            // to 18. Values that pass are handed to the list as its selected value.
            if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoSettimana != 255)
            {
                if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoSettimana < (7 + 1))
                    cmbWeekDay.SelectedValue = _SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoSettimana;
            }
            if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoMese != 255)
            {
                if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoMese <= 49)
                    cmbMounthDay.SelectedValue = _SP_RAMGlobale.Sistema.GiorniFestivi[indice].GiornoMese;
            }
            if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].Mese != 255)
            {
                if (_SP_RAMGlobale.Sistema.GiorniFestivi[indice].Mese <= 18)
                    cmbMounth.SelectedValue = _SP_RAMGlobale.Sistema.GiorniFestivi[indice].Mese;
            }
            // Durata is always copied to the spin box; a byte never exceeds its maximum of 255.
            updDurata.Value = _SP_RAMGlobale.Sistema.GiorniFestivi[indice].Durata;
        }

        private void cmbMounth_SelectedValueChanged(object sender, EventArgs e)
        {

        }
    }
}
