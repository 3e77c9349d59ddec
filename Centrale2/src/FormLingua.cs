/*
 * Edits the text tables a logger shows: a grid has one row per string, each limited to a length
 * taken from T_StringheLcd, with a read-only origin column and an editable destination column.
 * Language files sit in path_lang with one line per string, named from the language, the client
 * firmware and the .001 extension. LoadStringhe fills either column from such a file, and
 * SaveStringhe writes the destination column back. The Leggi button reads the strings from the
 * logger over Comm into both columns, and Scrivi sends a saved file, or the grid when no file
 * exists, back to the logger. StructToFormLingua must run first, from the Load event, because
 * every other method indexes grid rows that it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Centrale2
{
    public class FormLingua : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btCambia;
        private System.Windows.Forms.ComboBox cmbLanguage;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.DataGridView dgLingua;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ToolStripButton toolStripButtonLeggi;
        private System.Windows.Forms.ToolStripButton toolStripButtonScrivi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label lblNew;
        private System.Windows.Forms.Label lblLinguaDest;
        private System.Windows.Forms.Label lblLinguaOrigine;
        private System.Windows.Forms.ComboBox cmbDestinazione;
        private System.Windows.Forms.TextBox txtNew;
        private System.Windows.Forms.ToolStripButton toolStripButtonNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn progr;
        private System.Windows.Forms.DataGridViewTextBoxColumn origine;
        /// <summary>
        /// Masked column whose Mask is rebuilt in dgLingua_CellBeginEdit before each edit, so its
        /// length limit follows the row being edited.
        /// </summary>
        private JThomas.Controls.DataGridViewMaskedTextColumn destinazione;
        /// <summary>
        /// Hidden columns filled by StructToFormLingua: x holds the index of the T_StringheLcd
        /// entry that created the row, and y holds that entry's maximum length. CellBeginEdit reads
        /// x back to find the limit.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn x;
        private System.Windows.Forms.DataGridViewTextBoxColumn y;
        /// <summary>
        /// Shared objects handed in by the constructor: the RAM image with its LoggerFilters list,
        /// global data with path_lang, CommSettings and UI strings, and the client record whose
        /// Firmware text goes into every language file name.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLingua));
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtNew = new System.Windows.Forms.TextBox();
            this.lblNew = new System.Windows.Forms.Label();
            this.lblLinguaDest = new System.Windows.Forms.Label();
            this.lblLinguaOrigine = new System.Windows.Forms.Label();
            this.cmbDestinazione = new System.Windows.Forms.ComboBox();
            this.btCambia = new System.Windows.Forms.Button();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLeggi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScrivi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dgLingua = new System.Windows.Forms.DataGridView();
            this.progr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.origine = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.destinazione = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.x = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLingua)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtNew);
            this.panel3.Controls.Add(this.lblNew);
            this.panel3.Controls.Add(this.lblLinguaDest);
            this.panel3.Controls.Add(this.lblLinguaOrigine);
            this.panel3.Controls.Add(this.cmbDestinazione);
            this.panel3.Controls.Add(this.btCambia);
            this.panel3.Controls.Add(this.cmbLanguage);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(656, 97);
            this.panel3.TabIndex = 3;
            // 
            // txtNew
            // 
            this.txtNew.Enabled = false;
            this.txtNew.Location = new System.Drawing.Point(145, 17);
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(159, 20);
            this.txtNew.TabIndex = 6;
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Enabled = false;
            this.lblNew.Location = new System.Drawing.Point(12, 20);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(38, 13);
            this.lblNew.TabIndex = 5;
            this.lblNew.Text = "Nome:";
            // 
            // lblLinguaDest
            // 
            this.lblLinguaDest.AutoSize = true;
            this.lblLinguaDest.Location = new System.Drawing.Point(12, 73);
            this.lblLinguaDest.Name = "lblLinguaDest";
            this.lblLinguaDest.Size = new System.Drawing.Size(117, 13);
            this.lblLinguaDest.TabIndex = 4;
            this.lblLinguaDest.Text = "Lingua di Destinazione:";
            // 
            // lblLinguaOrigine
            // 
            this.lblLinguaOrigine.AutoSize = true;
            this.lblLinguaOrigine.Location = new System.Drawing.Point(12, 46);
            this.lblLinguaOrigine.Name = "lblLinguaOrigine";
            this.lblLinguaOrigine.Size = new System.Drawing.Size(89, 13);
            this.lblLinguaOrigine.TabIndex = 3;
            this.lblLinguaOrigine.Text = "Lingua di Origine:";
            // 
            // cmbDestinazione
            // 
            this.cmbDestinazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDestinazione.FormattingEnabled = true;
            this.cmbDestinazione.Location = new System.Drawing.Point(145, 70);
            this.cmbDestinazione.Name = "cmbDestinazione";
            this.cmbDestinazione.Size = new System.Drawing.Size(159, 21);
            this.cmbDestinazione.TabIndex = 2;
            this.cmbDestinazione.SelectionChangeCommitted += new System.EventHandler(this.cmbDestinazione_SelectionChangeCommitted);
            // 
            // btCambia
            // 
            this.btCambia.Location = new System.Drawing.Point(576, 10);
            this.btCambia.Name = "btCambia";
            this.btCambia.Size = new System.Drawing.Size(68, 23);
            this.btCambia.TabIndex = 1;
            this.btCambia.Text = "button1";
            this.btCambia.UseVisualStyleBackColor = true;
            this.btCambia.Visible = false;
            this.btCambia.Click += new System.EventHandler(this.btCambia_Click);
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Location = new System.Drawing.Point(145, 43);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(159, 21);
            this.cmbLanguage.TabIndex = 0;
            this.cmbLanguage.SelectionChangeCommitted += new System.EventHandler(this.cmbLanguage_SelectionChangeCommitted);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLeggi,
            this.toolStripButtonScrivi,
            this.toolStripSeparator1,
            this.toolStripButtonSave,
            this.toolStripButtonNew,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 97);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(656, 25);
            this.toolStrip2.TabIndex = 5;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonLeggi
            // 
            this.toolStripButtonLeggi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLeggi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLeggi.Image")));
            this.toolStripButtonLeggi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLeggi.Name = "toolStripButtonLeggi";
            this.toolStripButtonLeggi.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLeggi.Text = "Leggi";
            this.toolStripButtonLeggi.Click += new System.EventHandler(this.toolStripButtonLeggi_Click);
            // 
            // toolStripButtonScrivi
            // 
            this.toolStripButtonScrivi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonScrivi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonScrivi.Image")));
            this.toolStripButtonScrivi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonScrivi.Name = "toolStripButtonScrivi";
            this.toolStripButtonScrivi.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonScrivi.Text = "Scrivi";
            this.toolStripButtonScrivi.Click += new System.EventHandler(this.toolStripButtonScrivi_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonSave
            // 
            this.toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonSave.Enabled = false;
            this.toolStripButtonSave.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonSave.Image")));
            this.toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonSave.Name = "toolStripButtonSave";
            this.toolStripButtonSave.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonSave.Text = "toolStripButton3";
            this.toolStripButtonSave.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonNew.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNew.Image")));
            this.toolStripButtonNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            this.toolStripButtonNew.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonNew.Text = "toolStripButton1";
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // dgLingua
            // 
            this.dgLingua.AllowUserToAddRows = false;
            this.dgLingua.AllowUserToResizeRows = false;
            this.dgLingua.BackgroundColor = System.Drawing.Color.White;
            this.dgLingua.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLingua.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.progr,
            this.origine,
            this.destinazione,
            this.x,
            this.y});
            this.dgLingua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLingua.Location = new System.Drawing.Point(0, 122);
            this.dgLingua.Name = "dgLingua";
            this.dgLingua.RowHeadersVisible = false;
            this.dgLingua.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLingua.Size = new System.Drawing.Size(656, 407);
            this.dgLingua.TabIndex = 6;
            this.dgLingua.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgLingua_CellBeginEdit);
            // 
            // progr
            // 
            this.progr.HeaderText = "N.";
            this.progr.Name = "progr";
            this.progr.ReadOnly = true;
            this.progr.Width = 75;
            // 
            // origine
            // 
            this.origine.HeaderText = "";
            this.origine.Name = "origine";
            this.origine.ReadOnly = true;
            this.origine.Width = 250;
            // 
            // destinazione
            // 
            this.destinazione.HeaderText = "";
            this.destinazione.Mask = "";
            this.destinazione.Name = "destinazione";
            this.destinazione.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.destinazione.Width = 250;
            // 
            // x
            // 
            this.x.HeaderText = "x";
            this.x.Name = "x";
            this.x.Visible = false;
            this.x.Width = 20;
            // 
            // y
            // 
            this.y.HeaderText = "y";
            this.y.Name = "y";
            this.y.Visible = false;
            this.y.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "N.";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 250;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "x";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 20;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "y";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 20;
            // 
            // FormLingua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 529);
            this.Controls.Add(this.dgLingua);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormLingua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormLingua_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLingua)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Index into _SP_RAMGlobale.LoggerFilters that selects the logger address used by Leggi
        /// and Scrivi. It is also passed to Comm.open and init_com_rw, and it stays 0 unless a
        /// caller sets it.
        /// </summary>
        public byte nCent = 0;

        #region Dati Membro
        /// <summary>
        /// Each pair is {number of strings, maximum characters per string}. Entries are walked in
        /// order, so the grid row index, the line index in a language file and the order of strings
        /// exchanged with the logger all match. For example, an entry {3, 20} adds three
        /// consecutive rows, each limited to 20 characters. The whole table is also passed to
        /// Comm.LeggiStringhe and Comm.ScriviStringhe.
        /// </summary>
        byte[,] T_StringheLcd =
        {
    {1, 20}, {45, 20}, {64, 20}, {16, 20}, {32, 20}, {7, 3}, {128, 20}, {1, 20}, {1, 20}, {1, 20},
    {1, 40}, {1, 15}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 8}, {1, 10}, {1, 10}, {1, 30},
    {1, 14}, {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 15}, {1, 15},
    {1, 15}, {1, 15}, {1, 15}, {1, 15}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40},
    {1, 40}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 10}, {1, 2}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 15},
    {1, 17}, {1, 10}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20},
    {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 30}, {1, 40}, {1, 20}, {1, 10}, {1, 10}, {1, 40},
    {1, 20}, {1, 40}, {1, 40}, {1, 20}, {1, 3}, {1, 3}, {1, 20}, {1, 20}, {1, 20}, {1, 40},
    {1, 10}, {1, 40}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 10}, {1, 10},
    {1, 10}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20},
    {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40},
    {1, 40}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 5},
    {1, 5}, {1, 40}, {1, 40}, {1, 40}, {1, 30}, {1, 30}, {1, 30}, {1, 30}, {1, 30}, {1, 40},
    {1, 10}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 10}, {1, 10}, {1, 40}, {1, 20}, {1, 20},
    {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 20},
    {1, 20}, {1, 40}, {1, 30}, {1, 30}, {1, 30}, {1, 40}, {1, 20}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 30}, {1, 30}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 20}, {1, 18}, {1, 16}, {1, 18}, {1, 40},
    {1, 18}, {1, 18}, {1, 40}, {1, 18}, {1, 16}, {1, 40}, {1, 40}, {1, 16}, {1, 3}, {1, 3},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 5}, {1, 20}, {1, 20},
    {1, 20}, {1, 20}, {1, 10}, {1, 10}, {1, 10}, {1, 10}, {1, 40}, {1, 40}, {1, 40}, {1, 20},
    {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 40},
    {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 10}, {1, 10}, {1, 10}, {1, 10}, {1, 10},
    {1, 10}, {1, 10}, {1, 20}, {1, 40}, {1, 20}, {1, 10}, {1, 10}, {1, 40}, {1, 40}, {1, 40},
    {1, 20}, {1, 40}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 20}, {1, 3},
    {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40},
    {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 20}, {1, 10}, {1, 10},
    {1, 10}, {1, 10}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 10},
    {1, 20}, {1, 30}, {1, 30}, {1, 30}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 20},
    {1, 20}, {1, 20}, {1, 10}, {1, 40}, {1, 40}, {1, 40}, {1, 18}, {1, 20}, {1, 20}, {1, 40},
    {1, 30}, {1, 30}, {1, 30}, {1, 30}, {1, 30}, {1, 30}, {1, 30}, {1, 10}, {1, 10}, {1, 10},
    {1, 10}, {1, 15}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 20},
    {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 20}, {1, 40}, {1, 20}, {1, 20}, {1, 20},
    {1, 20}, {1, 40}, {1, 40}, {1, 40}, {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 20}, {1, 20},
    {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 40}, {1, 40}, {1, 20}, {1, 20}, {1, 20}, {1, 20},
    {1, 20}, {1, 20}, {1, 20}, {1, 20}
    };
    #endregion

        /// <summary>
        /// Only stores the shared objects; the grid and combo boxes stay empty until the Load event
        /// runs StructToFormLingua.
        /// </summary>
        public FormLingua(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = cliente;
        }

        /// <summary>
        /// Handler of a button that the designer makes invisible. A dialog lists the same names as
        /// cmbLanguage and preselects ENGLISH when that entry exists. The chosen language is then
        /// loaded into the origin column, and the current cmbLanguage language into the destination
        /// column.
        /// </summary>
        private void btCambia_Click(object sender, EventArgs e)
        {
            IxraVex.FormChooseCombo FrmChooseCombo = new IxraVex.FormChooseCombo((globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali);
            FrmChooseCombo.comboBox1.Items.Clear();

            FrmChooseCombo.Text = myLib.StringheFunct.CercaStringa(3182, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true) + " (" + cmbLanguage.Text + ")";
            for (int i = 0; i < cmbLanguage.Items.Count; i++)
            {
                FrmChooseCombo.comboBox1.Items.Add(cmbLanguage.Items[i]);
                if (cmbLanguage.Items[i].ToString() == "ENGLISH")
                    FrmChooseCombo.comboBox1.SelectedIndex = i;
            }
            if (FrmChooseCombo.ShowDialog() == DialogResult.OK)
            {
                // Lets the form process pending window messages, such as repainting after the
                // dialog closes, before the two file loads run.
                System.Windows.Forms.Application.DoEvents();

                string Original = FrmChooseCombo.comboBox1.Text;
                string Destinazione = cmbLanguage.Text ;
                LoadStringhe(Original, (byte)0);
                LoadStringhe(Destinazione, (byte)1);
            }
            FrmChooseCombo.Dispose();
        }

        /// <summary>
        /// Save button: after a Yes/No confirmation, writes the destination column to a file named
        /// after txtNew. It then rebuilds both language lists so the new file appears, and selects
        /// it in both.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            string nome = _DatiGlobali.path_lang + txtNew.Text + "_";
            // Builds the file-name part by replacing the first dot of the firmware text with a
            // dash, so "4.07" becomes "4-07"; any later dots stay. With txtNew "FRANCAIS" the full
            // name is path_lang + "FRANCAIS_4-07.001". LoadStringhe and
            // toolStripButtonScrivi_Click build the same name, so the three must stay in step.
            string fw = _Cliente.Firmware.Substring(0, _Cliente.Firmware.IndexOf('.')) + "-" + _Cliente.Firmware.Substring(_Cliente.Firmware.IndexOf('.') + 1, _Cliente.Firmware.Length - _Cliente.Firmware.IndexOf('.') - 1);
            nome += fw + "." + ((byte)1).ToString().PadLeft(3, '0');
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(152, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true) + " [" + txtNew.Text + "]", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // scrive sul file
                SaveStringhe(nome);
                // Repeats the scan in StructToFormLingua: every *.001 file in path_lang
                // contributes the text before its first underscore. A language saved for several
                // firmware versions therefore appears once per file.
                cmbLanguage.Items.Clear();
                cmbDestinazione.Items.Clear();

                System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(_DatiGlobali.path_lang);
                FileInfo[] Files = d.GetFiles("*." + ((byte)1).ToString().PadLeft(3, '0'));
                foreach (FileInfo file in Files)
                {
                    cmbLanguage.Items.Add(file.Name.Substring(0, file.Name.IndexOf('_')));
                    cmbDestinazione.Items.Add(file.Name.Substring(0, file.Name.IndexOf('_')));
                }
                // Both combos are drop-down lists, so setting Text selects the matching entry just
                // added rather than typing free text.
                cmbLanguage.Text = txtNew.Text;
                cmbDestinazione.Text = txtNew.Text;
            }

        }
        /// <summary>
        /// Writes one line per grid row in T_StringheLcd order, padding each destination text on
        /// the right with spaces to that entry's maximum length. k runs across entries, so it
        /// equals the grid row index. An empty cell becomes a line of spaces, and a text longer
        /// than the limit is written whole. Any existing file with the same name is overwritten.
        /// </summary>
        private void SaveStringhe(string nomefile)
        {
            System.Collections.ArrayList TempLingue = new System.Collections.ArrayList();

            System.IO.StreamWriter MyWriter;

            MyWriter = new System.IO.StreamWriter(nomefile);
            string strtosave;

            int k = 0;
            for (int j = 0; j < T_StringheLcd.GetLength(0); j++)
            {
                for (int i = 0; i < T_StringheLcd[j, 0]; i++)
                {
                    int len = T_StringheLcd[j, 1];
                    strtosave = Convert.ToString(dgLingua.Rows[k].Cells["destinazione"].Value).PadRight(len);
                    MyWriter.WriteLine(strtosave);
                    k++;
                }
            }
            MyWriter.Close();
        }
        /// <summary>
        /// Loads a language file into the origin column when quale is 0 and into the destination
        /// column otherwise, after putting the language name in that column's header. Line n of the
        /// file goes to row n. Lines beyond the grid's row count are skipped, and rows past the end
        /// of a short file keep their old text. When no file exists for the current firmware, only
        /// the header changes. Loading into the origin column also rewrites the row numbers.
        /// </summary>
        private void LoadStringhe(string nomelingua, byte quale)
        {
            string Colonna = quale == 0 ? "origine" : "destinazione";
            dgLingua.Columns[Colonna].HeaderText = nomelingua;

            System.Collections.ArrayList TempLingue = new System.Collections.ArrayList();

            System.IO.StreamReader MyReader;
            string tempname = _DatiGlobali.path_lang + nomelingua + "_";
            string fw = _Cliente.Firmware.Substring(0, _Cliente.Firmware.IndexOf('.')) + "-" + _Cliente.Firmware.Substring(_Cliente.Firmware.IndexOf('.') + 1, _Cliente.Firmware.Length - _Cliente.Firmware.IndexOf('.') - 1);
            tempname += fw + "." + ((byte)1).ToString().PadLeft(3, '0');
            if (System.IO.File.Exists(tempname))
            {
                string sTemp;
                MyReader = new System.IO.StreamReader(tempname);
                int k = 0;
                while ((sTemp = MyReader.ReadLine()) != null)
                {
                    if (k < dgLingua.Rows.Count)
                    {
                        if (quale == 0)
                            dgLingua.Rows[k].Cells["progr"].Value = System.Convert.ToString(k + 1);
                        dgLingua.Rows[k].Cells[Colonna].Value = sTemp;
                    }
                    k++;
                }
                MyReader.Close();
            }
        }

        /// <summary>
        /// Builds the initial state and runs once, from the Load handler. It fills both language
        /// lists from the .001 files, selects the current program language as origin, creates the
        /// grid rows from T_StringheLcd and loads the origin texts. The rows must exist before
        /// LoadStringhe runs, because it only writes into rows already present.
        /// </summary>
        private void StructToFormLingua()
        {
            cmbLanguage.Items.Clear();
            cmbDestinazione.Items.Clear();

            System.IO.DirectoryInfo d = new System.IO.DirectoryInfo(_DatiGlobali.path_lang);
            FileInfo[] Files = d.GetFiles("*." + ((byte)1).ToString().PadLeft(3, '0'));
            foreach (FileInfo file in Files)
            {
                cmbLanguage.Items.Add(file.Name.Substring(0, file.Name.IndexOf('_')));
                cmbDestinazione.Items.Add(file.Name.Substring(0, file.Name.IndexOf('_')));
            }
            cmbLanguage.Text = _DatiGlobali.LinguaCorrente;
            btCambia.Text = myLib.StringheFunct.CercaStringa(92, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true);
            toolStripButtonSave.Text = myLib.StringheFunct.CercaStringa(70, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true);
            // One grid row per string: entry i adds T_StringheLcd[i, 0] rows, numbered from 1,
            // each tagged with x = i and y = that entry's maximum length.
            for (int i = 0; i < T_StringheLcd.GetLength(0); i++)
            {
                for (int j = 0; j < T_StringheLcd[i, 0]; j++)
                {
                    dgLingua.Rows.Add(1);
                    dgLingua.Rows[dgLingua.Rows.Count - 1].Cells["progr"].Value = dgLingua.Rows.Count;
                    dgLingua.Rows[dgLingua.Rows.Count - 1].Cells["x"].Value = i;
                    dgLingua.Rows[dgLingua.Rows.Count - 1].Cells["y"].Value = T_StringheLcd[i, 1];
                }
            }

            LoadStringhe(cmbLanguage.Text, (byte)0);
            dgLingua.Columns["progr"].HeaderText = myLib.StringheFunct.CercaStringa(136, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true);

            // LoadStringhe put the language name in the origin header. Both language headers are
            // cleared here, so they stay blank until a combo selection or btCambia loads a
            // language.
            dgLingua.Columns["origine"].HeaderText = "";
            dgLingua.Columns["destinazione"].HeaderText = "";
         }

        /// <summary>
        /// Sets the label texts and toolbar tool tips through CercaStringa with 15010 and indices
        /// 142 to 148.
        /// </summary>
        public void ImpostaLingua()
        {
            lblNew.Text = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 142, true);
            lblLinguaOrigine.Text = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 143, true);
            lblLinguaDest.Text = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 144, true);
            toolStripButtonLeggi.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 145, true);
            toolStripButtonLeggi.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 145, true);
            toolStripButtonLeggi.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 145, true);
            toolStripButtonScrivi.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 146, true);
            toolStripButtonScrivi.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 146, true);
            toolStripButtonSave.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 147, true);
            toolStripButtonSave.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 147, true);
            toolStripButtonNew.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 148, true);
            toolStripButtonNew.ToolTipText = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 148, true);
        }

        /// <summary>
        /// Builds the grid and lists before localizing the labels; both steps only need the fields
        /// set in the constructor.
        /// </summary>
        private void FormLingua_Load(object sender, EventArgs e)
        {
            StructToFormLingua();
            ImpostaLingua();
        }

        private void dgLingua_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, so the selection made in
        /// StructToFormLingua does not trigger a second load.
        /// </summary>
        private void cmbLanguage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string Original = cmbLanguage.SelectedItem.ToString();

            LoadStringhe(Original, (byte)0);
        }
        /// <summary>
        /// Copies the chosen name into txtNew, so Save and Scrivi target that same language file
        /// unless the user edits the name.
        /// </summary>
        private void cmbDestinazione_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string Destinazione = cmbDestinazione.SelectedItem.ToString();
            txtNew.Text = Destinazione;

            LoadStringhe(Destinazione, (byte)1);
        }

        /// <summary>
        /// Reads the strings from the logger at the address of LoggerFilters[nCent] and puts each
        /// one in both the origin and destination columns, giving the user an editable copy to save
        /// as a new language. Comm is called in the order open, init_com_rw (mode 0 here),
        /// LeggiStringhe, finish_com_rw, close. If err_manager rejects the init result, the
        /// connection is closed and the handler stops.
        /// </summary>
        private void toolStripButtonLeggi_Click(object sender, EventArgs e)
        {
            Comm co = new Comm(_SP_RAMGlobale);

            if (co.open(_DatiGlobali.CommSettings[1], (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, toolStripProgressBar1, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1) // apre una connessione
            {
                Int32 Result = 0;
                Result = co.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 0, true); // legge/scrive indirizzo logger
                if (!general.err_manager(Result, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                {
                    co.close();
                    return;
                }

                toolStripProgressBar1.Visible = true;
                System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                bool result = false;
                System.Collections.ArrayList str = null;
                // Rows are indexed directly, so str must not hold more strings than the grid has
                // rows.
                if (result = co.LeggiStringhe(T_StringheLcd, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,ref str))
                {
                    int i = 0;
                    foreach (string s in str)
                    {
                        dgLingua.Rows[i].Cells["progr"].Value = Convert.ToString(i+1);
                        dgLingua.Rows[i].Cells["origine"].Value = s;
                        dgLingua.Rows[i].Cells["destinazione"].Value = s;
                        i++;
                    }
                    toolStripButtonSave.Enabled = true;
                    txtNew.Text = "Nuova Lingua";
                    txtNew.Enabled = true;
                    lblNew.Enabled = true;
                }

                // result is reset here, so only finish_com_rw decides whether the error message
                // below appears. A failed read just leaves the grid and buttons unchanged.
                result = true;                      
                result &= co.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0) == 0; // fine leggi/scrivi
                co.close();
                if (!result)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(75, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true));
                }
            }
            // Also runs when open returns -1, in which case nothing else has happened.
            toolStripProgressBar1.Visible = false;
        }

        /// <summary>
        /// Starts a new language: puts a default name from the string table into txtNew and enables
        /// naming and saving, keeping the grid texts as they are.
        /// </summary>
        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            txtNew.Text = myLib.StringheFunct.CercaStringa(15010, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 141, true);
            txtNew.Enabled = true;
            lblNew.Enabled = true;
            toolStripButtonSave.Enabled = true;
        }

        /// <summary>
        /// Limits the destination cell (column index 2) to its entry's maximum length before
        /// editing starts. The hidden x cell gives the T_StringheLcd entry, and the mask gets one
        /// '&amp;' per allowed character, so a limit of 20 yields twenty '&amp;'. A longer text
        /// already in the cell is cut to the limit; with a limit of 3, "ABCDEFG" becomes "ABC". Any
        /// edit attempt on this column also enables Save.
        /// </summary>
        private void dgLingua_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                toolStripButtonSave.Enabled = true;
                string a = "";
                if (e.RowIndex >= 0 && e.RowIndex < T_StringheLcd.Length)
                {
                    for (byte i = 0; i < T_StringheLcd[Convert.ToInt32(dgLingua.Rows[e.RowIndex].Cells["x"].Value.ToString()), 1]; i++)
                    {
                        a += "&";
                    }
                    // Mask belongs to the column, not the cell, so it is reset for every edit to
                    // match the current row.
                    destinazione.Mask = a;
                }

                dgLingua.Rows[e.RowIndex].Cells[2].ReadOnly = false;
                // a stays empty when the limit is 0 or the row check fails; the cell is then made
                // read-only and cleared.
                if(a=="")
                {
                    dgLingua.Rows[e.RowIndex].Cells[2].ReadOnly = true;
                    dgLingua.Rows[e.RowIndex].Cells[2].Value = "";
                }
                else
                {
                if (dgLingua.Rows[e.RowIndex].Cells[2].Value != null)
                {
                    if (dgLingua.Rows[e.RowIndex].Cells[2].Value.ToString().Length > a.Length)
                        dgLingua.Rows[e.RowIndex].Cells[2].Value = dgLingua.Rows[e.RowIndex].Cells[2].Value.ToString().Substring(0, a.Length);
                }
                }
            }
        }

        /// <summary>
        /// Sends the strings of the language named in txtNew to the logger. When that language's
        /// file exists for the current firmware, its lines are sent, so grid edits not yet saved
        /// are left out. Otherwise the destination column is sent row by row. Both branches ask the
        /// same confirmation.
        /// </summary>
        private void toolStripButtonScrivi_Click(object sender, EventArgs e)
        {
            string nome = _DatiGlobali.path_lang + txtNew.Text + "_";
            string fw = _Cliente.Firmware.Substring(0, _Cliente.Firmware.IndexOf('.')) + "-" + _Cliente.Firmware.Substring(_Cliente.Firmware.IndexOf('.') + 1, _Cliente.Firmware.Length - _Cliente.Firmware.IndexOf('.') - 1);
            nome += fw + "." + ((byte)1).ToString().PadLeft(3, '0');
            if (!System.IO.File.Exists(nome))
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(4215, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true) + " [" + txtNew.Text + "]", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }
            else
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(4215, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true) + " [" + txtNew.Text + "]", "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
                
            }
            Comm co = new Comm(_SP_RAMGlobale);

            if (co.open(_DatiGlobali.CommSettings[1], (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, toolStripProgressBar1, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1) // apre una connessione
            {
                Int32 Result = 0;
                // Mode 1 here, against 0 in the read handler; the same value is passed to
                // finish_com_rw below.
                Result = co.init_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 1, true); // legge/scrive indirizzo logger
                if (!general.err_manager(Result, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref _DatiGlobali, true))
                {
                    co.close();
                    return;
                }

                toolStripProgressBar1.Visible = true;
                System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
                bool result = false;
                System.Collections.ArrayList str = new System.Collections.ArrayList();
                // Rebuilds the same file name as nome above, to choose between the file and the
                // grid as the source.
                string nome2 = _DatiGlobali.path_lang + txtNew.Text + "_";
                string fw2 = _Cliente.Firmware.Substring(0, _Cliente.Firmware.IndexOf('.')) + "-" + _Cliente.Firmware.Substring(_Cliente.Firmware.IndexOf('.') + 1, _Cliente.Firmware.Length - _Cliente.Firmware.IndexOf('.') - 1);
                nome2 += fw2 + "." + ((byte)1).ToString().PadLeft(3, '0');
                if (System.IO.File.Exists(nome2))
                {
                    string sTemp;
                    System.IO.StreamReader MyReader = new System.IO.StreamReader(nome2);
                    str.Clear();
                    while ((sTemp = MyReader.ReadLine()) != null)
                        str.Add(sTemp);
                    MyReader.Close();
                }
                else
                {

                    for (int l = 0; l < dgLingua.RowCount; l++)
                    {
                        // An empty "destinazione" cell is sent as an empty text.
                        str.Add(Convert.ToString(dgLingua.Rows[l].Cells["destinazione"].Value));
                    }
                }
                
                // result keeps the outcome of ScriviStringhe and is then combined with the
                // finish_com_rw check.
                result = co.ScriviStringhe(T_StringheLcd, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, ref str);
                // The error message shows if the write failed or finish_com_rw did not return 0.
                result &= co.finish_com_rw(_SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 1) == 0; // fine leggi/scrive
                co.close();
                if (!result)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(76, (globaldef.globaldatatype.StringheGlobaliType)_DatiGlobali.StringheGlobali, 0, true));
                }
            }
            toolStripProgressBar1.Visible = false;
        }

    }
}
